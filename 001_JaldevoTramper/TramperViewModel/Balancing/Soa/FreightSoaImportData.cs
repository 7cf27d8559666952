using System.Collections.Generic;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// What a freight statement may take from its operation: cargoes, ports and laytimes.
    /// </summary>
    public class FreightSoaImportData
    {
        public List<FreightSoaImportCargoViewItem> CargoItems { get; } = new List<FreightSoaImportCargoViewItem>();

        public List<FreightSoaImportPortViewItem> PortItems { get; } = new List<FreightSoaImportPortViewItem>();

        public List<FreightSoaLaytime> Laytimes { get; } = new List<FreightSoaLaytime>();
    }
}
