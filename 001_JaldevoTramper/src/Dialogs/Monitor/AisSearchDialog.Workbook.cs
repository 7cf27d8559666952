using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    public partial class AisSearchDialog
    {
        /// <summary>
        /// The search a workbook opens to pick the vessel of a new monitor, over
        /// <paramref name="owner" /> (or the portal when there is none).
        /// </summary>
        public AisSearchDialog(Window portal, Window owner, bool showButton, IEnumerable<string> monitorNames, bool showReport)
        {
            Owner = owner ?? portal;
            ShowButton = showButton;
            ShowReport = showReport;
            MonitorNames = monitorNames?.ToList() ?? new List<string>();
            InitializeComponent();
        }

        /// <summary>
        /// The names of the monitors that exist already.
        /// </summary>
        public List<string> MonitorNames { get; } = new List<string>();

        /// <summary>
        /// The chosen vessel as the data a new monitor starts from.
        /// </summary>
        public AisVesselInfo ToMonitorData() => AisVesselInfo.CreateFromAisVessel(SeletedVessel);
    }
}
