/*
 * Lists operand kinds, each with a Chinese display label in its Description attribute.
 */
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.WdIndexEnums;

/// <summary>
/// 算法操作数类型
/// </summary>
public enum AlgorithmOperandType
{
    /// <summary>
    /// Empty is -1, so a default zero value reads as Index.
    /// </summary>
    [Description("空")]
    Empty = -1,

    [Description("指标")]
    Index = 0,

    [Description("字符串")]
    String = 1,

    [Description("数值")]
    Number = 2,

    [Description("时间")]
    DateTime = 3,

    [Description("方法")]
    Action = 4,

    [Description("自定义指标")]
    CustomIndex = 5,

    /// <summary>
    /// Array kinds begin at 10; 6 through 9 are unassigned.
    /// </summary>
    [Description("数字数组")]
    DoubleArray = 10,

    [Description("字符数组")]
    StringArray = 11,

    [Description("时间数组")]
    DateTimeArray = 12
}
