/*
 * Attribute holding display text for one enum field; it may appear once per field and is not
 * inherited.
 */
using System;

namespace PRIRONOR.PACKAGE.DATA.Attribute;

/// <summary>
/// 枚举注释属性
/// </summary>
[AttributeUsage(AttributeTargets.Field,
    Inherited = false, AllowMultiple = false)]
public class EnumDescriptionAttribute : System.Attribute
{
    /// <summary>
    /// 枚举注释内容
    /// </summary>
    public string Description { get; }
    public EnumDescriptionAttribute(string description)
    {
        Description = description;
    }
}
