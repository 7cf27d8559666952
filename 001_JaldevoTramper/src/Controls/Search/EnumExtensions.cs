/*
 * Gives an enum value's Description attribute text, or its name when there is none.
 */
using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.Controls.Search
{
    public static class EnumExtensions
    {
        public static string ToDescriptionString(this Enum value)
        {
            // A combined flags value or an undefined value has no field of that name, so the name
            // is returned.
            var field = value.GetType().GetField(value.ToString());
            var attributes = (DescriptionAttribute[])field?.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes?.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
