using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class EuEtsViewItem : ObservableData
    {
        public List<object> Segments { get; } = new List<object>();

        public bool IsVisibleContent { get; set; }

        public EuEtsCalPeriod CalPeriod { get; set; } = new EuEtsCalPeriod();

        public Port Port { get; set; }

        public bool CapNameNeeded() => true;
    }
}
