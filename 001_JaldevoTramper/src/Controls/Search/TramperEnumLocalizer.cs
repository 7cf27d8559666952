/*
 * Translate returns an enum value's ToString name and is reached through one shared Instance.
 */
using System;

namespace Jaldevo.Tramper.Controls.Search
{
    public class TramperEnumLocalizer
    {
        public static TramperEnumLocalizer Instance { get; } = new TramperEnumLocalizer();

        public string Translate(Enum value) => value.ToString();
    }
}
