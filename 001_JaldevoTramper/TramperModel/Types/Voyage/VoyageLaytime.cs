using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The laytime of a voyage sheet: it can be followed in operation once the sheet has cargo and
    /// a route of at least two ports.
    /// </summary>
    public class VoyageLaytime
    {
        private readonly VoyageSheet sheet;

        public VoyageLaytime(VoyageSheet sheet)
        {
            this.sheet = sheet;
        }

        public bool AllowFollow => sheet.CargoSection.Cargos.Any() && sheet.PortSection.Ports.Count(port => port.Port != null) >= 2;

        /// <summary>
        /// The actual laytime lines of the voyage.
        /// </summary>
        public List<LaytimeOperationActualItem> ActualItems { get; } = new List<LaytimeOperationActualItem>();

        /// <summary>
        /// The code of the company the laytime is counted for.
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// The company the laytime is counted for.
        /// </summary>
        public Company Company { get; set; } = new Company();
    }
}
