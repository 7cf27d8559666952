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
                ViewModel.SelectMode(tcMain.SelectedIndex == 0 ? Jaldevo.Tramper.Types.LaytimeMode.Estimation : Jaldevo.Tramper.Types.LaytimeMode.Operation);
                PortList_Loaded(sender, e);
            }
        }

        /// <summary>
        /// Opens the control on the page of the laytime mode given (estimation first, then
        /// operation); the port lists hand the current laytime to their page once loaded, and the
        /// laytime picked in a port list to its editors.
        /// </summary>
        public void Set(Jaldevo.Tramper.Types.OperationWorkbook operationWorkbook, Jaldevo.Tramper.Types.LaytimeMode mode, bool isFreightSoaMode)
        {
            Initialize(operationWorkbook, mode == Jaldevo.Tramper.Types.LaytimeMode.Estimation ? 0 : 1, isFreightSoaMode);
            ucEstimationPortList.Loaded += PortList_Loaded;
            ucOperationPortList.Loaded += PortList_Loaded;
            ucEstimationPortList.tlcPorts.CurrentItemChanged += (sender, e) => SelectLaytime(ucEstimationPortList, UcEstimationPortList_TreeItemChanging);
            ucOperationPortList.tlcPorts.CurrentItemChanged += (sender, e) => SelectLaytime(ucOperationPortList, UcOperationPortList_TreeItemChanging);
        }

        private void SelectLaytime(LaytimeTreeControl portList, System.EventHandler treeItemChanging)
        {
            if (portList.Model is Jaldevo.Tramper.ViewModel.Laytime.ILaytimeVM laytime)
            {
                ViewModel.SelectedLaytime = laytime;
                treeItemChanging(portList, System.EventArgs.Empty);
            }
        }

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
