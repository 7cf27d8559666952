using System;

namespace Jaldevo.Tramper.Extensions
{
    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The text shown for <paramref name="value" />: its name.
        /// </summary>
        public static string GetDescription(this Enum value, bool brief) => value.ToString();
    }
}
