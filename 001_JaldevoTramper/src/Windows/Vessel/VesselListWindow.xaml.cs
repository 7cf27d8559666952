/*
 * Shows a grid of vessels either to pick one (select mode) or only to browse. The view model must
 * already be loaded; the static Load builds and loads one for the common case. When the window
 * loads, it walks its Owner chain for an enclosing VesselDialog, and that dialog's vessel id is
 * then refused as a choice. In select mode, the OK button or a row double-click or key event calls
 * SelectVessel, which stores the chosen id and sets DialogResult true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// 선박 목록(Grid View) 
    /// </summary>
    public partial class VesselListWindow : BaseWindow
    {
        private readonly bool isSelectMode;
        private VesselDialog ownerVessel;
        /// <summary>
        /// Null when no VesselDialog was found in the owner chain, which turns off both owner
        /// checks below.
        /// </summary>
        private int? OwnerVesselId => ownerVessel?.Id;

        /// <summary>
        /// Set only on a successful selection; otherwise stays 0.
        /// </summary>
        public int SelectedVesselId { get; private set; }

        public static VesselListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
        {
            var viewModel = new VesselListVM();
            viewModel.Load(false);
            // The folder tab is always allowed through this helper.
            return new VesselListWindow(viewModel, windowPosition, isSelectMode, true);
        }

        /// <summary>
        /// [Loading... 없음!!] 모든 데이터는 사전에 로드되어 있어야 원활한 컨트롤 사용이 가능함
        /// </summary>
        public VesselListWindow(VesselListVM vm, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab)
        {
            InitializeComponent();
            vlcVesselList.InitializeViewModel(vm);
            vlcVesselList.AllowFolderTab = allowFolderTab;
            this.isSelectMode = isSelectMode;
            InitializeView();

            windowPosition.Position(this);
        }

        private void InitializeView()
        {
            // In browse mode the OK button is hidden and open events skip selection, so
            // SelectVessel is never reached.
            if (isSelectMode)
            {
                this.Title = "선박 선택";
                btnOk.Visibility = Visibility.Visible;
                btnOk.Content = "선택";
                btnCancel.Content = "닫기";
            }
            else
            {
                this.Title = "선박 목록";
                btnOk.Visibility = Visibility.Collapsed;
                btnCancel.Content = "닫기";
            }
        }

        private void WVesselList_Loaded(object sender, RoutedEventArgs e)
        {
            // Owner is read at load time, not in the constructor, so an Owner assigned after
            // construction is still seen.
            ownerVessel = GetOwnerVessel(Owner);
        }

        /// <summary>
        /// Recurses up the Owner chain: for VesselDialog, then another window, then this window, it
        /// returns the VesselDialog two levels up, and null once the top owner is passed.
        /// </summary>
        private VesselDialog GetOwnerVessel(Window owner)
        {
            var vesselDialog = owner as VesselDialog;
            if (vesselDialog != null)
            {
                return vesselDialog;
            }
            else if (owner != null)
            {
                return GetOwnerVessel(owner.Owner);
            }
            return null;
        }

        private void WVesselList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            SelectVessel();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.SetDialogResult(false);
        }

        private void VlcVesselList_OpenVesselClick(object sender, WrappedEventArgs e)
        {
            // Only double-click or key events select in select mode; returning early skips the
            // owner check below.
            if (e.OriginalEventArgs is RowDoubleClickEventArgs || e.OriginalEventArgs is KeyEventArgs)
            {
                if (isSelectMode)
                {
                    SelectVessel();
                    e.Handled = true;
                    return;
                }
            }

            // Reached in browse mode or for other triggers; HasValue is checked first so a null
            // owner id never matches a null selection.
            if (OwnerVesselId.HasValue && OwnerVesselId == vlcVesselList.SelectedVesselId)
            {
                cc.openlink.AppMsgBox.Information(this, "해당 선박을 선택할 수 없습니다.");
                e.Handled = true;
            }
        }

        private void SelectVessel()
        {
            int? vesselId = vlcVesselList.SelectedVesselId;
            if (vesselId.HasValue)
            {
                int? vesselInOwnerId = OwnerVesselId;
                // With no owner dialog this compares against null and is false for any selected
                // id.
                if (vesselId == vesselInOwnerId)
                {
                    cc.openlink.AppMsgBox.Information(this, "이미 선택된 선박이 있습니다.");
                }
                else
                {
                    // The id is stored before DialogResult because setting DialogResult closes the
                    // modal window.
                    this.SelectedVesselId = vesselId.Value;
                    this.DialogResult = true;
                }
            }
            else
            {
                cc.openlink.AppMsgBox.Information(this, "선택된 선박이 없습니다.");
            }
        }
    }
}
