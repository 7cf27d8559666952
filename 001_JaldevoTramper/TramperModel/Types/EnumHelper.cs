/*
 * Turns an enum value into its name, returning null for null.
 */
using System;

namespace Jaldevo.Tramper.Types
{
    public static class EnumHelper
    {
        public static string Translate(Enum value) => value?.ToString();
    }
}
