using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// Shares vessels by link. The sharing service is not part of this repository, so no link is made and there are no shares to list.
    /// </summary>
    public class VesselShareManagerVM : ObservableData
    {
        public VesselShareManagerVM(WindowPosition windowPosition)
        {
            WindowPosition = windowPosition;
        }

        public WindowPosition WindowPosition { get; }

        public string GetLink() => string.Empty;

        public void QueryShares()
        {
        }

        public void SelectCheckChanged()
        {
        }

        public void Unshare()
        {
        }

        public void UnshareAll()
        {
        }
    }
}
