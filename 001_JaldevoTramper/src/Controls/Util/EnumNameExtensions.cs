/*
 * Gives an enum value as the text its ToString returns.
 */
using System;

namespace Jaldevo.Tramper.Controls.Util
{
    public static class EnumNameExtensions
    {
        public static string ToCsName(this Enum value)
        {
            return value.ToString();
        }
    }
}
