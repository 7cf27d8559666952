/*
 * Lets the user pick an estimation workbook, or just browse the estimations. Each static Load
 * overload builds and fills an EstimationListVM with search options, then calls the constructor.
 * The constructor sets up the embedded list control for select or browse mode. On Loaded the
 * window finds the nearest WorkbookWindow up its owner chain. If one is found, a selection that
 * points at that same workbook and sheet is refused. A confirmed choice stores SelectedWorkbookId
 * and, when there is an owner workbook, SelectedSheetId, then calls Close(true) so the caller can
 * read them.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Controls.Operation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// EstimationListWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EstimationListWindow : BaseWindow
    {
        #region member
        /// <summary>
        /// Fixed at construction; it decides whether the OK button shows and what a double-click
        /// does.
        /// </summary>
        private readonly bool isSelectMode;
        /// <summary>
        /// Stays null until Loaded runs, and also when no ancestor window is a WorkbookWindow.
        /// </summary>
        private WorkbookWindow ownerWorkbook;
        #endregion

        #region property
        /// <summary>
        /// Both ids are null without an owner workbook, so SelectEstimation then skips the sheet
        /// checks.
        /// </summary>
        private int? OwnerWorkbookId => ownerWorkbook?.WorkbookId;
        private int? OwnerSheetId => ownerWorkbook?.SheetId;
        /// <summary>
        /// Set only when an owner workbook exists; otherwise it keeps its default of 0.
        /// </summary>
        public int SelectedSheetId { get; private set; }
        public int SelectedWorkbookId { get; private set; }
        #endregion

        #region Load
        /// <summary>
        /// Filters the list by sheet type; the folder tab is allowed by default.
        /// </summary>
        public static EstimationListWindow Load(WindowPosition windowPosition, SheetType? sheetType, bool allowFolderTab = true, bool isSelectMode = true)
        {
            EstimationListVM vm = new EstimationListVM();
            EstimationSearchOption searchOption = new EstimationSearchOption
            {
                SheetType = sheetType
            };
            vm.SetData(searchOption);
            return new EstimationListWindow(vm, windowPosition, isSelectMode, allowFolderTab);
        }
        /// <summary>
        /// A null contract is replaced with ContractInfo.Empty; the folder tab is off by default.
        /// </summary>
        public static EstimationListWindow Load(WindowPosition windowPosition, ContractInfo relatedContract, bool allowFolderTab = false, bool isSelectMode = true)
        {
	        EstimationListVM vm = new EstimationListVM();
            EstimationSearchOption searchOption = new EstimationSearchOption
            {
                RelatedContractInfo = relatedContract ?? ContractInfo.Empty
            };
            vm.SetData(searchOption);
            return new EstimationListWindow(vm, windowPosition, isSelectMode, allowFolderTab);
        }

        /// <summary>
        /// Uses SetData without options, and the folder tab is always allowed.
        /// </summary>
        public static EstimationListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
        {
            EstimationListVM vm = new EstimationListVM();
            vm.SetData();
            return new EstimationListWindow(vm, windowPosition, isSelectMode, true);
        }
        #endregion

        #region constructor
        public EstimationListWindow(EstimationListVM vm, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab)
        {
            // This comes first because elcEstimationList is only created by InitializeComponent.
            InitializeComponent();
            this.elcEstimationList.LoadData(vm);
            this.isSelectMode = isSelectMode;
            this.elcEstimationList.AllowFolderTab = allowFolderTab;
            this.elcEstimationList.EnableSelectMode(isSelectMode);
            // InitializeView reads isSelectMode, so it must run after that field is assigned.
            InitializeView();
            WindowUtils.MoveCenterToPosition(windowPosition, this);
        }
        #endregion

        #region control event
        private void InitializeView()
        {
            // In browse mode the OK button is hidden and Cancel becomes Close.
            if (isSelectMode == false)
            {
                Title = "Estimation";
                btnOk.Visibility = Visibility.Collapsed;
                btnCancel.Content = "Close";
                return;
            }
            Title = "Select Estimation";
            btnOk.Visibility = Visibility.Visible;
            btnOk.Content = "OK";
            btnCancel.Content = "Cancel";
        }

        private void WEstimationList_Loaded(object sender, RoutedEventArgs e)
        {
            // Owner is read here rather than in the constructor.
            ownerWorkbook = GetOwnerWorkbook(Owner);
        }

        private WorkbookWindow GetOwnerWorkbook(Window owner)
        {
            if (owner == null) return null;
            // Walks up recursively: for a window owned by a dialog that is owned by a
            // WorkbookWindow, this returns that workbook after two steps.
            return owner as WorkbookWindow ?? GetOwnerWorkbook(owner.Owner);
        }
        
        private void WEstimationList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            SelectEstimation();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Passes false, whereas a confirmed selection passes true.
            Close(false);
        }

        private void SelectEstimation()
        {
            int? estimationId = elcEstimationList.GetSelectedEstimationId();

            // Owner Workbook을 수정하는 경우
            if (OwnerSheetId != null)
            {
                // With an owner workbook, both an estimation and its sheet must be selected.
                int? ownerSheetId = elcEstimationList.GetDataEstimationSheetId();
                if (estimationId == null || ownerSheetId == null)
                {
                    MessageDisplay.ShowAlert("Estimation을 선택해 주십시오.");
                    return;
                }

                // Reopening the owner's own workbook and sheet is refused.
                if (estimationId == OwnerWorkbookId && ownerSheetId == OwnerSheetId)
                {
                    MessageDisplay.ShowAlert("If the sheet with the same Id is opened, the new original sheet will be lost.");
                    return;
                }

                SelectedSheetId = int.Parse(ownerSheetId.Value.ToString());
            }
            // This check also covers the case with no owner workbook, where the block above is
            // skipped.
            if (estimationId == null)
            {
                MessageDisplay.ShowAlert("Estimation을 선택해 주십시오.");
                return;
            }
            SelectedWorkbookId = int.Parse(estimationId.ToString());
            Close(true);
        }

        private void ElcEstimationList_ChangeRootFolderClick(object sender, EventArgs e)
        {
            elcEstimationList.ChangeRootFolder();
        }

        private void ElcEstimationList_OpenWorkbookClick(object sender, WrappedEventArgs e)
        {
            // Only row double-clicks and key events act; any other wrapped event is ignored.
            if (e.EventArgs is RowDoubleClickEventArgs == false && e.EventArgs is KeyEventArgs == false) return;
            if(isSelectMode)
            {
                if (OwnerSheetId == null)
                {
                    // With no owner workbook, this closes without setting the selected ids.
                    Close();
                }
                else
                {
                    // This compares only the workbook id, so it rejects any sheet of the owner's
                    // workbook, unlike SelectEstimation, which also compares the sheet.
                    if (OwnerWorkbookId == elcEstimationList.GetSelectedEstimationId())
                    {
                        MessageDisplay.ShowAlert("If the sheet with the same Id is opened, the new original sheet will be lost.");
                        return;
                    }

                    SelectEstimation();
                }
                return;
            }

            // In browse mode the selected estimation is opened through the list control instead.
            this.elcEstimationList.OpenEstimationSelected();
        }
        #endregion
    }
}
