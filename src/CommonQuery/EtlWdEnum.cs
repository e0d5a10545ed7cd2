using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery;

/// <summary>
/// These integer values are explicit, so code that stores or sends them depends on these exact
/// numbers.
/// </summary>
public enum WdEvalOptions
{
    /// <summary>
    /// 1年度数据
    /// </summary>
    EvalOption1Year = 1, 

    /// <summary>
    /// 2季度数据
    /// </summary>
    EvalOption2Quarter = 2,

    /// <summary>
    /// 3只要去年同期数据，就是年的数据
    /// </summary>
    EvalOption3OnlyNeedYear = 3,
}

/// <summary>
/// Values 1 to 7 match EtlWhereOptions by number; values 8 to 11 exist only here, so converting to
/// EtlWhereOptions by number yields values it does not define.
/// </summary>
public enum WdWhereOptions
{
    /// <summary>
    /// 等于
    /// </summary>
    [Description("等于")]
    WhereOption1Eq = 1,
    
    /// <summary>
    /// 包含
    /// </summary>
    [Description("包含")]
    WhereOption2Ct = 2,
    
    /// <summary>
    /// 大于
    /// </summary>
    [Description("大于")]
    WhereOption3Gt = 3,

    /// <summary>
    /// 大于等于
    /// </summary>
    [Description("大于等于")]
    WhereOption4Ge = 4,

    /// <summary>
    /// 小于
    /// </summary>
    [Description("小于")]
    WhereOption5Lt = 5,

    /// <summary>
    /// 小于等于
    /// </summary>
    [Description("小于等于")]
    WhereOption6Le = 6,

    /// <summary>
    /// 在...里面
    /// </summary>
    [Description("在...里面")]
    WhereOption7Isd = 7,

    /// <summary>
    /// IN常量数组
    /// </summary>
    [Description("IN常量数组")]
    WhereOption8InConstant = 8,

    /// <summary>
    /// Not IN常量数组
    /// </summary>
    [Description("Not IN常量数组")]
    WhereOption9NotInConstant = 9,

    /// <summary>
    /// 不等于
    /// </summary>
    [Description("不等于")]
    WhereOption10NotEq = 10,

    /// <summary>
    /// 不包含
    /// </summary>
    [Description("不包含")]
    WhereOption11NotCt = 11,
}
