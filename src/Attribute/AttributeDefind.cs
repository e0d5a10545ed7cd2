/*
 * Declares marker and metadata attributes, plus an extension method that reports whether the
 * member behind a value, typically an enum field, carries a given attribute type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace PRIRONOR.PACKAGE.DATA.Attribute
{
    public static class AttributeDefind
    {
        public static bool IsDefind(this object obj,Type Attribute)
        {
            Type type=obj.GetType();
            // The member is looked up by the value's ToString text, so an enum value finds its own
            // field; an undefined number or a combined flags value names no member, and the method
            // returns false.
            var objMemInfos = type.GetMember(obj.ToString());
            if (objMemInfos != null && objMemInfos.Length > 0)
            {
                // The first matching member is checked, and inherit is false, so only attributes
                // declared directly on it count.
                var attributes = objMemInfos[0].GetCustomAttributes(Attribute, false);
                if (attributes != null && attributes.Length > 0)
                {
                    return true;
                }

            }

            return false;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ColorAttribute : System.Attribute
    {
        public string Color;
        public ColorAttribute(string color)
        {
            this.Color = color;
        }
    }

    public class FieldAliasNameAttribute : ValidationAttribute
    {
        public string Name { get; set; }

        public FieldAliasNameAttribute(string Name)
        {
            this.Name = Name;
        }

    }

    /// <summary>
    /// 雪花ID标记
    /// </summary>
    public class SnowflakeIdAttribute : System.Attribute
    {
        public SnowflakeIdAttribute()
        {
        }
    }

    /// <summary>
    /// Redis哈希表字段是否进行Json处理
    /// </summary>
    public class RedisHashJsonAttribute : System.Attribute
    {
        public RedisHashJsonAttribute()
        {
        }
    }
}
