using System;
using System.ComponentModel;
using System.Reflection;

namespace Jaldevo
{
    public static class EnumExtensions
    {
        public static string ToStringEx(this Enum value)
        {
            return value.ToString();
        }

        /// <summary>
        /// The text of the member's Description attribute, or the member name when it has none.
        /// </summary>
        public static string ToEnumDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}
