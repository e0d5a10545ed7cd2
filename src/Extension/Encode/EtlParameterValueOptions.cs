namespace PRIRONOR.PACKAGE.DATA.Extension.Encode;

/// <summary>
/// 参数赋值类型
/// </summary>
public enum EtlParameterValueOptions
{
    /// <summary>
    /// Zero is the default for an unset field, so a parameter whose value type was never assigned
    /// reads as None.
    /// </summary>
    Option0None = 0,

    /// <summary>
    /// 输入 默认 单值
    /// </summary>
    Option1Input = 1,

    /// <summary>
    /// 选项
    /// </summary>
    Option2Radio = 2,

    /// <summary>
    /// 选项 可多值
    /// </summary>
    Option3Multiple = 3,

    /// <summary>
    /// 沪深报告期
    /// </summary>
    Option4HsReportPeriod = 4,

    /// <summary>
    /// 日期
    /// </summary>
    Option5Date = 5,

    /// <summary>
    /// 日期时间
    /// </summary>
    Option6DateTime = 6,

    /// <summary>
    /// 数值
    /// </summary>
    Option7Number = 7,

    /// <summary>
    /// 沪深股票代码
    /// </summary>
    Option8HsStock = 8
}
