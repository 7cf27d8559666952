using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// One source of a CII record's values (entered by hand, or taken from the operations), with the items they come from.
    /// </summary>
    public class CiiRecordValues
    {
        public CiiBunkerItems Bunker { get; set; } = new CiiBunkerItems();

        public List<object> Items { get; } = new List<object>();
    }
}
