using System.Windows.Controls;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeControl
    {
        /// <summary>
        /// The voyage whose ports' laytimes are shown.
        /// </summary>
        private VoyageSheet Voyage => ViewModel.VoyageSheet;

        /// <summary>
        /// The log the control's errors are written to.
        /// </summary>
        private CkAppLogger Log => CkAppLogger.Current();

        /// <summary>
        /// The tab shown decides which laytime view gets the current laytime, as when the port
        /// lists are loaded.
        /// </summary>
        private void TcMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource == tcMain)
            {
                PortList_Loaded(sender, e);
            }
        }
    }
}
