/*
 * Shows a list of timesheet workbooks, either for picking one (select mode) or just for browsing,
 * and reports the pick back through the Selected* properties and the dialog result. The static
 * Load methods build an OperationListVM and hand it to the constructor, which passes it to the
 * list control and sets the buttons for the mode. When the window is loaded, it walks up its owner
 * chain to find the workbook window that opened it. Opening, selecting or deleting that owning
 * workbook from the list is blocked with a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Contract;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// 선적 리스트 윈도우
    /// </summary>
    public partial class OperationListWindow 
    {
        /// <summary>
        /// Fixed at construction; it picks the button captions and whether a double-click or key
        /// press on a row counts as a selection.
        /// </summary>
        private readonly bool isSelectMode;
        /// <summary>
        /// Stays null until the Loaded handler runs, and also when no window up the owner chain is
        /// a WorkbookWindow.
        /// </summary>
        private WorkbookWindow ownerWorkbook;

        #region ♣♣♣ Public Method - Load
        /// <summary>
        /// A null relatedContract is replaced by an empty ContractInfo, so the search option never
        /// holds a null related contract.
        /// </summary>
        public static OperationListWindow Load(WindowPosition windowPosition, SheetType? sheetType, string vesselName, string accountName, ContractInfo relatedContract, bool allowFolderTab=true, bool isSelectMode = true)
        {
            var vm = new OperationListVM();
            var searcHoption = new OperationSearchOption ()
            {
                SheetType = sheetType,
                VesselName = vesselName,
                AccountName = accountName,
                RelatedContract = relatedContract ?? new ContractInfo(),
            };
            vm.SearchOption = searcHoption;
            return new OperationListWindow(vm, windowPosition, isSelectMode, allowFolderTab);
        }

        /// <summary>
        /// Unlike the overload it forwards to, allowFolderTab defaults to false here, and the sheet
        /// type is left unfiltered (null).
        /// </summary>
        public static OperationListWindow Load(WindowPosition windowPosition, string vesselName, string accountName, ContractInfo relatedContract, bool allowFolderTab=false, bool isSelectMode = true)
        {
            return Load(windowPosition, null, vesselName, accountName, relatedContract, allowFolderTab, isSelectMode);
        }

        /// <summary>
        /// Runs vm.SearchID() instead of building a search option, and always allows the folder
        /// tab.
        /// </summary>
        public static OperationListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
        {
            var vm = new OperationListVM();
            vm.SearchID();
            return new OperationListWindow(vm, windowPosition, isSelectMode, true);
        }

        /// <summary>
        /// Passes false for both select mode and folder tab, so the window only browses and has a
        /// single Close button.
        /// </summary>
        public static OperationListWindow LoadInvalidStatisticsDataList(WindowPosition windowPosition)
        {
            var vm = new OperationListVM(true);

            vm.OnlyInvalidStatisticsDataWorkbook = true;
            var window = new OperationListWindow(vm, windowPosition, false, false);

            // Assigned after the constructor has run, so this title comes after the caption that
            // InitializeView sets.
            window.Title = "Show Timesheets to be Updated";
            window.olcOperationList.OnlyInvalidStatisticsData = true;
            return window;
        }
        #endregion


        #region ♣♣♣ Constructor
        public OperationListWindow(OperationListVM vm, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab)
        {
            InitializeComponent();
            this.isSelectMode = isSelectMode;
            // The view model goes to the list control before the view is set up, and the
            // folder-tab flag is applied last.
            olcOperationList.Init(vm);
            this.LoadWindowPosition(windowPosition);

            // ModelUIBinder에 의해 버튼의 caption이 지정되기 때문에 여기에서 Init()함수를 호출해야함.
            this.InitializeView();

            olcOperationList.AllowFolderTab = allowFolderTab;
        }
        #endregion

        #region ♣♣♣ Init
        private void InitializeView()
        {
            if (this.isSelectMode)
            {
                this.SetCaptionField("Timesheet List");

                btnOk.SetCaptionField("Select");
                btnOk.Visibility = Visibility.Visible;
                btnCancel.SetCaptionField("Cancel");
            }
            else
            {
                this.SetCaptionField("Timesheet List");

                btnOk.Visibility = Visibility.Collapsed;
                btnCancel.SetCaptionField("Close");
            }
        }
        #endregion


        #region ♣♣♣ Event Handler
        /// <summary>
        /// The owner is only known once the window is shown, so the owning workbook is looked up
        /// here rather than in the constructor.
        /// </summary>
        void WOperationList_Loaded(object sender, RoutedEventArgs e)
        {
            ownerWorkbook = GetOwnerWorkbook(this.Owner);
        }

        /// <summary>
        /// Recurses through Owner links and returns the first WorkbookWindow it finds. For example,
        /// for a dialog owned by another dialog that is owned by a workbook, it returns that
        /// workbook. It returns null when the chain ends first.
        /// </summary>
        WorkbookWindow GetOwnerWorkbook(System.Windows.Window owner)
        {
            var workbook = owner as WorkbookWindow;
            if (workbook != null)
                return workbook;

            return owner != null ? GetOwnerWorkbook(owner.Owner) : null;
        }

        void WOperationList_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.SelectWorkbook();
        }

        void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.SetDialogResult(false);
        }
        #endregion

        #region ♣♣♣ Event Handler - OperationListControl
        private void OlcOperationList_OpenWorkbookClick(object sender, WrappedEventArgs e)
        {
            // Only a row double-click or a key event becomes a selection, and only in select mode.
            // Other open requests fall through to the owner check below.
            if ((e.OriginalEventArgs is RowDoubleClickEventArgs) || (e.OriginalEventArgs is KeyEventArgs))
            {
                if (this.isSelectMode)
                {
                    this.SelectWorkbook();
                    e.Handled = true;
                    return;
                }
            }

            // Opening the workbook that owns this window is refused with a warning and marked
            // handled.
            if (this.OwnerWorkbookId != null &&
                this.OwnerWorkbookId == this.olcOperationList.ObjectId)
            {
                this.ShowWarningMessage(Resource.OPNLST_WINDOW_MSG_WARNING);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The list control's current row supplies the ID, name and sheet type. All three must be
        /// present, and the row must not be the owning workbook, before the result is stored and
        /// the dialog closes with true.
        /// </summary>
        void SelectWorkbook()
        {
            var workbookId = this.olcOperationList.ObjectId;
            var workbookName = this.olcOperationList.WorkbookName;
            var sheetType = this.olcOperationList.SheetType;

            if (workbookId == null || string.IsNullOrEmpty(workbookName) || sheetType == null)
            {
                this.ShowWarningMessage(Resource.OPNLST_WINDOW_MSG_WARNING);
                return;
            }

            if (workbookId == this.OwnerWorkbookId)
            {
                this.ShowWarningMessage(Resource.OPNLST_WINDOW_MSG_WARNING);
                return;
            }

            var info = new OperationWorkbookInfo();
            info.OperationID = workbookId;
            info.OperationName = workbookName;

            this.SelectedWorkbookInfo = info;
            this.SelectedWorkbookSheetType = sheetType;
            this.SetDialogResult(true);
        }

        private void OlcOperationList_DeleteWorkbookClick(object sender, WrappedEventArgs e)
        {
            // If the owning workbook is among the IDs whose deletion failed, a warning is shown
            // and the event is marked handled.
            var invalidWorkbooks = this.olcOperationList.DeleteFailedOperationIds;
            if (this.OwnerWorkbookId != null && invalidWorkbooks.Contains(this.OwnerWorkbookId.Value))
            {
                this.ShowWarningMessage(Resource.OPNLST_WINDOW_MSG_WARNING);
                e.Handled = true;
            }
        }

        private void OlcOperationList_ChangeRootFolderClick(object sender, EventArgs e)
        {
            this.ShowWarningMessage(Resource.OPNLST_WINDOW_MSG_INFO_CANNOT_CREATE_ROOT_FORLDER);
        }

        public OperationWorkbookInfo SelectedWorkbookInfo { get; private set; }

        /// <summary>
        /// Returns 0 when nothing has been selected, because the null int? is turned into its
        /// default value.
        /// </summary>
        public int SelectedWorkbookId
        {
            get 
            {
                OperationWorkbookInfo info = this.SelectedWorkbookInfo;
                return (info == null ? (int?)null : info.OperationID).GetValueOrDefault();
            }
        }

        public string SelectedWorkbookName
        {
            get 
            {
                OperationWorkbookInfo info = this.SelectedWorkbookInfo;
                return info == null ? (string)null : info.OperationName;
            }
        }

        public SheetType? SelectedWorkbookSheetType { get; private set; }
        #endregion

        #region ♣♣♣ Property
        /// <summary>
        /// Null while ownerWorkbook is unset, so the comparisons above never match before the
        /// window is loaded.
        /// </summary>
        int? OwnerWorkbookId
        {
            get { return this.ownerWorkbook?.ID; }
        }
        #endregion
    }
}
