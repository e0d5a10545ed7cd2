/*
 * Adds enum helpers that read a member's Description or Color attribute, falling back to the
 * member name when there is none. Other helpers render an enum's numeric value as a decimal
 * string. An int helper tests for a digit substring.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.Linq;
using System.Reflection;
using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;

namespace PRIRONOR.PACKAGE.DATA.Extension.System
{
    public static class EnumExtension
    {
        public static string Description(this Enum enumValue)
        {
            Type type = enumValue.GetType();
            // GetMember finds a member only when ToString yields one declared name. A combined
            // flags value or an undeclared number finds nothing and falls back to the name text.
            MemberInfo[] memInfo = type.GetMember(enumValue.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }
            return enumValue.ToString();
        }

        public static string StringValue(this Enum enumValue)
        {
            // Example: a member whose value is 3 gives "3".
            return $"{Convert.ToUInt64(enumValue)}";
        }

        public static string String(this Enum obj)
        {
            if (obj is not null)
            {
                return $"{Convert.ToUInt32(obj)}";
            }
            else return null;
        }

        public static string Color(this Enum enumValue)
        {
            Type type = enumValue.GetType();
            MemberInfo[] memInfo = type.GetMember(enumValue.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(ColorAttribute), false);
                if (attrs != null && attrs.Length > 0)
                    return ((ColorAttribute)attrs[0]).Color;
            }
            return enumValue.ToString();
        }
    }

    public static class IntExtension
    {
        /// <summary>
        /// This is a plain substring test on the decimal text: 120 contains "2" and "12", but also
        /// "20".
        /// </summary>
        public static bool ContainsStates(this int it,string state)
        {
            return it.ToString().Contains(state);
        }
    }
}
