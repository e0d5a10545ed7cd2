using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 转换规则处理类型
/// </summary>
public enum EtlTransitionHandleTypeOption
{
    /// <summary>
    /// 复制
    /// </summary>
    [Description("复制")]
    Option1Copy = 1,

    /// <summary>
    /// 替换
    /// </summary>
    [Description("替换")]
    Option2Replace = 2,


    /// <summary>
    /// 日期时间格式转换
    /// </summary>
    [Description("日期时间处理")]
    Option3DateTime = 3,

    /// <summary>
    /// 编码转换
    /// </summary>
    [Description("编码转换")]
    Option4CodeTransition = 4,


    /// <summary>
    /// 动态计算-主从数据
    /// </summary>
    [Description("动态计算")]
    Option6DynamicCalculation = 6,

    /// <summary>
    /// 固定值
    /// </summary>
    [Description("固定值")]
    Option7FixedValue = 7,


    /// <summary>
    /// 动态计算-账户模式
    /// </summary>

    [Description("动态计算新")]
    Option8DynamicCalculationNew = 8,


    /// <summary>
    /// 证券代码处理
    /// </summary>
    [Description("证券代码处理")]
    Option9StockCodeHandle = 9,

    /// <summary>
    /// 创建标识
    /// </summary>
    [Description("创建标识")]
    Option10IdentityCreate = 10,

    /// <summary>
    /// 报告期标准化处理
    /// </summary>
    [Description("报告期标准化")]
    Option11ReportPeriod = 11,

    /// <summary>
    /// 报表类型标准化处理
    /// </summary>
    [Description("报表类型标准化")]
    Option12ReportType = 12

}
