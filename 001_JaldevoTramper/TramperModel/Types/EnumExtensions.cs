using System;
using System.ComponentModel;
using System.Reflection;

namespace Jaldevo.Tramper.Types
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's Description attribute, or the value's name when it has none;
        /// null gives an empty text.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();

            return attribute?.Description ?? value.ToString();
        }

        /// <summary>
        /// As <see cref="GetDescription(Enum)" />; with <paramref name="useName" /> the value's name
        /// is given even when it has a Description attribute.
        /// </summary>
        public static string GetDescription(this Enum value, bool useName)
        {
            return useName ? value?.ToString() ?? string.Empty : GetDescription(value);
        }
    }
}
