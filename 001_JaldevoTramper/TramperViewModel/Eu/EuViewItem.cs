using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class EuViewItem : ObservableData
    {
        public bool PortAllowanceViewOption { get; set; }
    }
}
