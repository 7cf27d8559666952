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
    }
}
