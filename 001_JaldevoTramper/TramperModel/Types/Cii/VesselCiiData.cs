/*
 * Holds a vessel's CII records and bunker names, with Clone making separate lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The CII records of a vessel.
    /// </summary>
    public class VesselCiiData : ICloneable
    {
        public List<VesselCiiRecordItem> Items { get; private set; } = new List<VesselCiiRecordItem>();

        public List<string> BunkerNames { get; private set; } = new List<string>();

        public object Clone()
        {
            // MemberwiseClone shares both lists, so they are replaced next; each record uses its
            // own Clone.
            var clone = (VesselCiiData)MemberwiseClone();
            clone.Items = Items.Select(i => (VesselCiiRecordItem)i.Clone()).ToList();
            clone.BunkerNames = new List<string>(BunkerNames);
            return clone;
        }
    }
}
