using System;

namespace Jaldevo.Seal.Utility
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Whether the value has every bit of the flag set.
        /// </summary>
        public static bool Is<T>(this T value, T flag) where T : Enum => value.HasFlag(flag);
    }
}
