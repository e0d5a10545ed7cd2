using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{

    /// <summary>
    /// Eval操作类型
    /// </summary>
    public enum MtEvalOptions
    {
        /// <summary>
        /// Eval-将余割转换成年度值
        /// </summary>
        EvalOption1Year = 1,

        /// <summary>
        /// Eval-将余割转换成季度值
        /// </summary>
        EvalOption2Quarter = 2,

        /// <summary>
        /// Eval-只需要年度为准
        /// </summary>
        EvalOption3OnlyNeedYear = 3
    }

    /// <summary>
    /// 分组的选项
    /// </summary>
    public enum MtGroupOptions
    {
        /// <summary>
        /// 默认为空
        /// </summary>
        Option0Def = 0,

        /// <summary>
        /// 求最大值
        /// </summary>
        Option1Max = 1,

        /// <summary>
        /// 求最小值
        /// </summary>
        Option2Min = 2,

        /// <summary>
        /// 求平均值
        /// </summary>
        Option3Avg = 3,

        /// <summary>
        /// 求总和
        /// </summary>
        Option4Sum = 4,

        /// <summary>
        /// 统计行数
        /// </summary>
        Option5Count = 5
    }

    /// <summary>
    /// Choice of query target. MySQL is 0, so it is the default.
    /// </summary>
    public enum MtQueryDBType
    {
        /// <summary>
        /// MySQL
        /// </summary>
        [Description("MySQL")] MySQL = 0,
        /// <summary>
        /// ClickHouse
        /// </summary>
        [Description("ClickHouse")] ClickHouse = 1,
    }

    /// <summary>
    /// 查询操作类型
    /// </summary>
    public enum MtWhereOptions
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
        /// 范围
        /// </summary>
        [Description("在...里面")]
        WhereOption7Isd = 7,

        /// <summary>
        ///IN常量数组
        /// </summary>
        [Description("IN常量数组")]
        WhereOption8InConstant = 8,

        /// <summary>
        ///Not IN常量数组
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

    /// <summary>
    /// 键选项
    /// </summary>
    public enum RespKeyOption
    {
        /// <summary>
        /// {
        /// "1.21.51":'value'
        /// "2.21.51":'value'
        /// }
        /// </summary>
        RespKeyOption0FieldId = 0,

        /// <summary>
        /// {
        /// "营业利润率(TTM)":'value'
        /// "总资产净利润率(TTM)":'value'
        /// }
        /// </summary>
        RespKeyOption1FieldName = 1

    }

    /// <summary>
    /// 或且种类选项
    /// </summary>
    public enum WdConditionMultipleTableFieldType
    {
        /// <summary>
        /// 并且
        /// </summary>
        Option0And = 0,

        /// <summary>
        /// 或者
        /// </summary>
        Option1Or = 1
    }

    /// <summary>
    /// 条件选项
    /// </summary>
    public enum WdConditionOptions
    {
        /// <summary>
        /// 并且
        /// </summary>
        [Description("并且")] ConditionOption1And = 1,
        /// <summary>
        /// 或者
        /// </summary>
        [Description("或者")] ConditionOption2Or = 2,
        /// <summary>
        /// 或者数组并且
        /// </summary>
        [Description("或者数组并且")] ConditionOption3OrArrayAnd = 3
    }

    /// <summary>
    /// 分页选项
    /// </summary>
    public enum RespPagingOption
    {
        /// <summary>
        /// 执行两次分页，在返回给前端的时候，不返回所有字段和数据
        /// </summary>
        Option0Default,

        /// <summary>
        /// 只执行一次分页，返回主键字段和所有数据给前端，前端通过主键再查询
        /// </summary>
        Option1PrimaryKey
    }

    /// <summary>
    /// 排序选项
    /// </summary>
    public enum WdSortOptions
    {
        /// <summary>
        /// 升序
        /// </summary>
        SortOption1Asc = 1,

        /// <summary>
        /// 倒序
        /// </summary>
        SortOption2Desc = 2
    }

    /// <summary>
    /// Undefined is 0, the default when no subject type is given.
    /// </summary>
    public enum SubjectTypeEnum
    {
        Undefined = 0,
        Company = 1,
        Security = 2,
        Index = 3,

    }
}
