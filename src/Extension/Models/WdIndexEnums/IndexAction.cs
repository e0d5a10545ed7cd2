using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.WdIndexEnums;

/// <summary>
/// 指标动作
/// </summary>
public enum IndexAction
{
    /// <summary>
    /// 保留小数位
    /// </summary>
    [Description("保留小数位(原数值,位数)")]
    KeepPlaces = 0,

    /// <summary>
    /// 绝对值
    /// </summary>
    [Description("求绝对值(原数值)")]
    Abs = 1,

    /// <summary>
    /// 时间格式化
    /// </summary>
    [Description("时间格式化(原时间,yyyy-MM-dd)")]
    DateTimeFormat = 2,

    /// <summary>
    /// 平均值
    /// </summary>
    [Description("求平均值(数值...)")]
    Average = 3,

    /// <summary>
    /// 求和
    /// </summary>
    [Description("求和(数值...)")]
    Sum = 4,

    /// <summary>
    /// 最大值
    /// </summary>
    [Description("最大值(数值...)")]
    Max = 5,

    /// <summary>
    /// 最小值
    /// </summary>
    [Description("最小值(数值...)")]
    Min = 6,

    /// <summary>
    /// 阶乘
    /// </summary>
    [Description("阶乘(原数值)")]
    Factorial = 7,

    /// <summary>
    /// 优先用合并上期
    /// </summary>
    [Description("优先用合并上期(指标)")]
    PrecedenceMergePrevious = 8,

    /// <summary>
    /// 三元运算符
    /// </summary>
    [Description("三元运算符(条件 , ture指标 , false指标)")]
    TernaryOperation = 9
}
