using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.WdIndexEnums;

/// <summary>
/// 指标返回类型
/// </summary>
public enum IndexReturnType
{
    /// <summary>
    /// 字符串
    /// </summary>
    [Description("字符串")]
    String = 0,

    /// <summary>
    /// 日期
    /// </summary>
    [Description("日期")]
    DateTime = 1,

    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Number = 2
}
