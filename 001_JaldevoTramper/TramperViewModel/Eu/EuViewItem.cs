/*
 * Observable base row of the EU views, holding view options, a time charter out flag, an ETS
 * period and an untyped group.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class EuViewItem : ObservableData
    {
        public bool PortAllowanceViewOption { get; set; }

        public bool IsTcOut { get; set; }

        public EuEtsCalPeriod EtsPeriod { get; set; } = new EuEtsCalPeriod();

        public object StandardGroup { get; set; }
    }
}
