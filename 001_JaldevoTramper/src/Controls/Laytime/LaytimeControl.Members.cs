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

        /// <summary>
        /// Opens the control on the page of the laytime mode given (estimation first, then
        /// operation).
        /// </summary>
        public void Set(Jaldevo.Tramper.Types.OperationWorkbook operationWorkbook, Jaldevo.Tramper.Types.LaytimeMode mode, bool isFreightSoaMode) =>
            Initialize(operationWorkbook, mode == Jaldevo.Tramper.Types.LaytimeMode.Estimation ? 0 : 1, isFreightSoaMode);

        /// <summary>
        /// Whether the laytime shown may be kept.
        /// </summary>
        public bool Validate(bool focusedOnFirstError) => Jaldevo.Tramper.ViewModel.Laytime.LaytimeListVM.Validate(this, focusedOnFirstError);

        /// <summary>
        /// Whether the laytime groups may be kept.
        /// </summary>
        public bool ValidateGroup() => Jaldevo.Tramper.ViewModel.Laytime.LaytimeListVM.Validate(this, false);
    }
}
