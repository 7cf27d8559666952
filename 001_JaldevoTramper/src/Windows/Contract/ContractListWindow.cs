/*
 * Shows a list of contracts in a window that works in one of two modes: picking a contract (select
 * mode) or only browsing (search mode). Each Load factory builds a ContractListVM, calls Refresh
 * on it and then constructs the window. The constructor sets the buttons for the mode and passes
 * the view model to the clcContractList control. When the window loads, it climbs the Owner chain
 * to find the nearest IContractWindow. That owner's contract can't be chosen. A valid pick fills
 * SelectedContractId and SelectedContractType and closes with true, while the cancel button closes
 * with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class ContractListWindow : BaseWindow
    {
        /// <summary>
        /// 부모(Owner) 컨트랙트 ID (계획수정 등에서 CHA 선정시 필요)
        /// </summary>
        private int? OwnerContractId => ownerContract?.ContractId;

        /// <summary>
        /// 선택한 계약서 ID
        /// </summary>
        public int SelectedContractId { get; private set; }

        /// <summary>
        /// 선택한 계약서 타입
        /// </summary>
        public ContractType SelectedContractType { get; private set; }

        /// <summary>
        /// 계약서 선택 윈도우 생성
        /// </summary>
        /// <param name="windowPosition">윈도우 위치</param>
        /// <param name="searchContractType">검색 계약서 타입</param>
        /// <param name="searchCharterType">검색 용선 타입</param>
        /// <param name="allowFolderTab">폴더 탭 표시 여부</param>
        /// <param name="isSelectMode">선택 모드 여부</param>
        /// <returns></returns>
        public static ContractListWindow Load(WindowPosition windowPosition, ContractType? searchContractType, ContractCharterType? searchCharterType, bool allowFolderTab = true, bool isSelectMode = true)
        {
            var vm = new ContractListVM();
            vm.SearchCondition = new ContractSearchOption()
            {
                ContractType = searchContractType,
                CharterType = searchCharterType
            };
            // Refresh runs only after SearchCondition is assigned, so a refresh that reads the
            // condition sees the requested contract and charter types.
            vm.Refresh();

            // The constructor takes isSelectMode before allowFolderTab, which is the reverse of
            // this method's parameter order.
            return new ContractListWindow(vm, windowPosition, isSelectMode, allowFolderTab);
        }

        /// <summary>
        /// 계약서 선택 윈도우 생성
        /// </summary>
        /// <param name="windowPosition">윈도우 위치</param>
        /// <param name="isSelectMode">선택 모드 여부</param>
        /// <returns></returns>
        public static ContractListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
        {
            var vm = new ContractListVM();
            vm.Refresh();

            // This overload sets no search condition and always allows the folder tab.
            return new ContractListWindow(vm, windowPosition, isSelectMode, true);
        }

        /// <summary>
        /// isSelectMode : 선택 용도로 윈도우 활성화
        /// </summary>
        private readonly bool isSelectMode;
        public ContractListWindow(ContractListVM vm, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab)
        {
            InitializeComponent();

            // The field must be set before InitializeView runs, because InitializeView branches on
            // it.
            this.isSelectMode = isSelectMode;
            InitializeView();
            LoadControlsForm(windowPosition);

            // AllowFolderTab is set after InitializeViewModel, so InitializeViewModel sees the control's default tab
            // setting.
            this.clcContractList.InitializeViewModel(vm);
            this.clcContractList.AllowFolderTab = allowFolderTab;
        }


        /// <summary>
        /// In search mode the OK button is hidden and the cancel button is relabelled, but
        /// BtnCancel_Click still closes the window with false.
        /// </summary>
        private void InitializeView()
        {
            //선택 모드 : ok/cancel 버튼 활성화
            //조회 모드 : ok 버튼 숨김
            if (isSelectMode)
            {
                this.SetResource("Lang.Dialog.Select");
                this.btnOk.SetResource("Button.Ok");
                this.btnOk.Visibility = Visibility.Visible;
                this.btnCancel.SetResource("Button.Close");
            }
            else
            {
                this.SetResource("Lang.Dialog.Search");
                this.btnOk.Visibility = Visibility.Collapsed;
                this.btnCancel.SetResource("Button.Open");
            }
        }

        /// <summary>
        /// This stays null until the Loaded event fires. While it is null, OwnerContractId is null
        /// too, so both owner checks are skipped.
        /// </summary>
        private IContractWindow ownerContract;
        private void WContractList_Loaded(object sender, RoutedEventArgs e)
        {
            ownerContract = GetOwnerContract(this.Owner);
        }

        /// <summary>
        /// Returns the owner itself if it implements IContractWindow, and otherwise recurses into
        /// owner.Owner until a null owner ends the search. For example, a list opened from a dialog
        /// that is owned by a contract window resolves to that contract window.
        /// </summary>
        private IContractWindow GetOwnerContract(Window owner)
        {
            return owner as IContractWindow ?? (
                   owner == null ?
                   null :
                   GetOwnerContract(owner.Owner));
        }

        /// <summary>
        /// 조회) WContractList_KeyDown
        /// </summary>
        private void WContractList_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape calls the parameterless Close, unlike the buttons, which pass an explicit
            // result.
            var userKey = Key.Escape;

            if (e.Key == userKey)
            {
                this.Close();
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            SelectContract();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close(false);
        }

        private void ClcContractList_OpenContractClick(object sender, WrappedEventArgs e)
        {
            // In select mode only a row double-click or a key event picks the contract. Any other
            // open request goes on to the owner check below.
            if (e.EventArgs is RowDoubleClickEventArgs || e.EventArgs is KeyEventArgs)
            {
                if (isSelectMode)
                {
                    SelectContract();
                    e.Handled = true;
                    return;
                }
            }

            // Opening the owner's own contract shows a message and marks the event handled.
            if (OwnerContractId.HasValue
                && OwnerContractId == clcContractList.SelectedContractId)
            {
                XtraMsg(LangModel.ContractMsg.Msg0019());
                e.Handled = true;
            }
        }

        private void SelectContract()
        {
            var currentId = clcContractList.SelectedContractId;
            var contractType = clcContractList.SelectedContractType;
            // The contract is accepted only when the control reports both an id and a type. If
            // either is missing, the user is prompted to select one.
            if (currentId.HasValue
                && contractType.HasValue)
            {
                // A window can't choose the contract it was opened from.
                if (currentId == this.OwnerContractId)
                {
                    XtraMsg(LangModel.ContractMsg.Msg0001());
                }
                else
                {
                    //설정된 ContractType/ContractId 반환
                    this.SelectedContractId = currentId.Value;
                    this.SelectedContractType = contractType.Value;
                    // Both properties are set before Close(true), so a caller that sees a true
                    // result can read them.
                    this.Close(true);
                }
            }
            else
            {
                XtraMsg("Select a contract.");
            }
        }
    }
}
