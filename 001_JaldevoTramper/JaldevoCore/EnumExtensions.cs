using System;

namespace Jaldevo
{
    public static class EnumExtensions
    {
        public static string ToStringEx(this Enum value)
        {
            return value.ToString();
        }
    }
}
