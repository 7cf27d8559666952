using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.BallastBonus;
using Jaldevo.Tramper.Windows.Estimation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using WorkbookWindow = Jaldevo.Tramper.Windows.Estimation.WorkbookWindow;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Interaction logic for TimeCharterContractWindow.xaml
    /// </summary>
    /// <inheritdoc cref="BaseWindow" />
    public partial class TimeCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow
    {
        #region 프로퍼티

        /// <summary>
        /// 뷰모델
        /// </summary>
        private TimeCharterContractVM ViewModel => (TimeCharterContractVM)DataContext;

        /// <summary>
        /// 계약 ID
        /// </summary>
        public int? ContractId => ViewModel?.Contract?.ContractId;

        /// <summary>
        /// 계약 정보
        /// </summary>
        public IContract Contract => ViewModel?.Contract;

        #endregion
        #region SaveNew 폴더 ID

        public int? FolderIdForSaveNew { get; set; }

        #endregion

        #region 관련 견적 및 운항
        /// <summary>
        /// 관련 견적 리스트 뷰모델
        /// </summary>
        private readonly EstimationListVM relatedEstimationVM;

        /// <summary>
        /// 관련 운항 리스트 뷰모델
        /// </summary>
        private readonly OperationListVM relatedOperationVM;
        #endregion

        #region 키보드 이동 관련
        /// <summary>
        /// 다음 컨트롤로 포커스를 이동하는 방향 객체
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
        #endregion


        #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="windowPosition"></param>
        public TimeCharterContractWindow(TimeCharterContractVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();

            DataContext = vm;

            if (windowPosition != null)
            {
                windowPosition.SetPosition(this);
            }

            // 관련 견적 리스트 설정
            relatedEstimationVM = new EstimationListVM();
            PortalHelper.SetContent(ucRelatedEstimation, relatedEstimationVM);
            // The related lists only allow adding from here. Their data is loaded when the tabs
            // are opened.
            relatedEstimationVM.IsEnableToAdd = true;

            // 관련 운항 리스트 설정
            relatedOperationVM = new OperationListVM(null);
            PortalHelper.SetContent(ucRelatedOperation, relatedOperationVM);
            relatedOperationVM.IsEnableToAdd = true;

            // 사용자 로그의 창 열기 횟수 증가
            var userLog = UserLog.Create(CurrentUser.Get());
            // Each time the window is created, the open count in the user log goes up by one.
            userLog.OpenCount++;
        }
        #endregion

        #region 계약 로드

        /// <summary>
        /// 계약 로드
        /// </summary>
        /// <param name="contractId">계약 ID</param>
        /// <param name="isReadOnly">읽기 전용 모드로 실행 여부</param>
        /// <param name="windowPosition">창 위치</param>
        public static TimeCharterContractWindow Load(int? contractId, bool isReadOnly, WindowPosition windowPosition)
        {
            // The contract is loaded into the view model before the window is created, so the
            // bindings see the loaded data.
            var vm = new TimeCharterContractVM();

            vm.IsReadOnly = isReadOnly;

            vm.ResultWork(TimeCharterContractVM.Work.Load, contractId);

            var window = new TimeCharterContractWindow(vm, windowPosition);

            return window;
        }
        #endregion

        #region TimeCharterContract Form 이벤트

        /// <summary>
        /// 폼 Loaded 이벤트
        /// </summary>
        private void BwTimeCharterContract_Loaded(object sender, RoutedEventArgs e)
        {
            // 계약 번호 입력란으로 포커스 이동
            ccpcCharterParty.gteContractNumber.Focus();
        }

        /// <summary>
        /// 창이 처리되어 화면에 최초로 렌더링 되었을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BwTimeCharterContract_Shown(object sender, EventArgs e)
        {
            // Runs at Render priority, after the first layout pass. Adding one pixel to the height
            // makes the window lay out again so the scroll viewer fits. This is skipped while the
            // scroll viewer holds the mouse capture.
            Dispatcher.BeginInvoke((new Action(() =>
            {
                if (!svScroll.IsMouseCaptured)
                {
                    // Scroll 보다 창 높이가 높은 경우 발생하는 문제 보완
                    Height = ActualHeight + 1;
                }
            })), DispatcherPriority.Render);
        }

        #endregion

        #region Print 이벤트
        /// <summary>
        /// Print MainTerm 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiPrintMainTerm_Click(object sender, ItemClickEventArgs e)
        {
            this.PrintReport(ViewModel.CreateReport(false));
        }

        /// <summary>
        /// Print MainTerm + Recap 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiPrintMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
        {
            this.PrintReport(ViewModel.CreateReport(true));
        }
        #endregion

        #region Send 이벤트
        /// <summary>
        /// Send MainTerm 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiSendMainTerm_Click(object sender, ItemClickEventArgs e)
        {
            this.SendReport(ViewModel.CreateReport(false), "CPContract-{0}.pdf", null, ExportFormat.Pdf);
        }

        /// <summary>
        /// Send MainTerm+Recap 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiSendMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
        {
            this.SendReport(ViewModel.CreateReport(true), "CPContract-{0}.pdf", null, ExportFormat.Pdf);
        }
        #endregion

        #region Excel 이벤트

        /// <summary>
        /// Excel Export MainTerm 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiExportMainTerm_Click(object sender, ItemClickEventArgs e)
        {
            this.ExtractReport(ViewModel.CreateReport(false), ExportFormat.Xls);
        }

        /// <summary>
        /// Excel Export MainTerm+Recap 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiExportMainTermAndRecap_Click(object sender, ItemClickEventArgs e)
        {
            this.ExtractReport(ViewModel.CreateReport(true), ExportFormat.Xls);
        }
        #endregion

        #region 잡화면 변경
        /// <summary>
        /// 항차 작업화면으로 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiToVoyageSheet_Click(object sender, ItemClickEventArgs e)
        {
            // Demise contracts cannot become voyage sheets. Time charter sheets are allowed for
            // every charter type.
            if (ContractCharterType.Demise == Contract.CharterType)
            {
                Warning("Demise TC Contract is unable to create voyage sheet.");
                return;
            }

            this.ExportEstimationWorkbook(SheetType.Voyage);
        }

        /// <summary>
        /// Time Charter estimation 작업창으로 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MiToTimeCharterSheet_Click(object sender, ItemClickEventArgs e)
        {
            this.ExportEstimationWorkbook(SheetType.TcEstimate);
        }

        /// <summary>
        /// Estimation Window를 열고 Worksheet로 현 창 데이터를 복사
        /// </summary>
        /// <param name="sheetType">Sheet타입</param>
        private void ExportEstimationWorkbook(SheetType sheetType)
        {
            // The contract is copied into a new, separate workbook window. This window is not
            // changed.
            var window = new WorkbookWindow();
            window.ViewModel.ExportContract(sheetType, Contract);
            window.SetVisible(true);
        }
        #endregion

        #region 저장하기 및 계약서 가져오기
        /// <summary>
        /// 저장하기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, ItemClickEventArgs e)
        {
            // A contract without an ID has never been saved, so Save goes through the Save New
            // path.
            SaveContract(ContractId.HasValue == false);
        }

        /// <summary>
        /// Save 및 SaveNew에 대한 실질적인 저장 동작
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        private bool SaveContract(bool isNew)
        {
            #region 저장 가능 여부 확인

            // A true result from the tab validation blocks the save.
            if (IsValidateTabControl(tcTabControl))
            {
                return false;
            }

            #endregion

            if (isNew)
            {
                SaveNewWindow? saveNewWindow = null;
                // If no folder is given, the folder last used by this window is offered.
                saveNewWindow = ldLoading.ShowWaiting(() => SaveNewWindow.LoadIntoSelectFolder(this.GetSaveFucntionKey(), FolderIdForSaveNew ?? ViewModel.GetFolderIdFromLastUsedFolder(this), this.GetWindowPosition(WindowStartupLocation.CenterOwner)));

                // Preparing runs inside the dialog's action, and the actual save runs only after
                // the dialog closes with a true result.
                saveNewWindow.SetAction(() => ViewModel.PrepareSaveNew(saveNewWindow.FileName, saveNewWindow.FolderId));

                if (saveNewWindow.CloseDialogResultIsTrue())
                {
                    return ViewModel.ProceedToSaveAfterPrepared();
                }

                return false;
            }

            // Saving an existing contract always reports success. The result of the view model
            // save is not checked.
            ViewModel.SaveContract();
            return true;
        }

        /// <summary>
        /// 계약서 가져오기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImportContract_Click(object sender, ItemClickEventArgs e)
        {
            var list = ldLoading.ShowWaiting(() => ContractListWindow.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), ContractType.TimeCharter, null, true, true));

            // On a type mismatch, the warning is shown and then the exception stops the import
            // action.
            list.SetAction(() =>
            {
                if (ViewModel.Contract.Type != list.ContractType)
                {
                    Warning("Type of Contract is not matched.");
                    throw new Exception();
                }
            });

            if (list.ShowDialog() == true)
            {
                ViewModel.ImportContract(list.ContractId);
            }
        }

        /// <summary>
        /// 새 이름으로 저장하기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSaveNew_Click(object sender, ItemClickEventArgs e)
        {
            SaveContract(true);
        }

        #endregion

        #region Reload

        /// <summary>
        /// 계약서 상태 새로고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// 계약서 상태 새로고침
        /// </summary>
        private void Reload()
        {
            // Unchanged contracts reload without asking. Changed ones reload only if the user
            // confirms, and their edits are then lost.
            if (ViewModel.IsChanged == false || Question("Do you want to reload the contract?"))
            {
                ViewModel.ResultWork(TimeCharterContractVM.Work.Load, Contract.ContractId);
            }
        }
        #endregion

        #region 키 이벤트

        /// <summary>
        /// 창 키 Down 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BwTimeCharterContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // While Alt is held, WPF reports keys as Key.System with the real key in SystemKey, so
            // this also catches Alt+F5.
            if (Key.F5 == (e.Key == Key.System ? e.SystemKey : e.Key))
            {
                e.Handled = true;
                Reload();
            }
        }
        #endregion

        #region 계약서 창 Closing

        /// <summary>
        /// 창 Closing 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BwTimeCharterContract_Closing(object sender, CancelEventArgs e)
        {
            // "Yes" saves and then closes; a save that is cancelled or fails keeps the window
            // open. Any answer other than "Yes" or "No" cancels the close.
            if (ViewModel.IsChanged)
            {
                var msg = ConfirmYesNoMaybeWindow.ShowDialog(this, "Do you want to save the contract?", "Save");

                switch (msg)
                {
                    case "Yes":
                        if (!SaveContract(ViewModel.Contract.ContractId.HasValue == false))
                        {
                            e.Cancel = true;
                        }
                        break;
                    case "No":
                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            }
        }
        #endregion

        #region 관련 견적 운항 이벤트

        /// <summary>
        /// 관련 견적 추가 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BbiAddRelatedEstimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var window = ldLoading.ShowWaiting(() => EstimationListWindow.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), true));

            window.SetAction(() => window.ExecuteWithWaiting(() =>
            {
                // An estimation whose workbook is open in a window cannot be linked.
                if (WorkbookWindow.FindOpened(window.EstimationId) != null)
                {
                    throw new Exception("The contract is No longer valid.");
                }
                ViewModel.AddRelation(window.EstimationId, window.WorkbookLatestRevisionNumber);
            }, null));

            // The list is searched again so it shows the relations as they are now.
            relatedEstimationVM.Search(new EstimationSearchOption { RelatedContract = Contract.ToRelatedContract() }, null);
        }

        /// <summary>
        /// 관련 견적 삭제 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BbiRemoveRelatedEstimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns early when nothing is selected, so the selected IDs below are known to have
            // values.
            if (ucRelatedEstimation.IsSelectedRow == false)
            {
                return;
            }
            if (Question("There are workbooks being checked out in the estimation. Do you want to remove?"))
            {
                this.ExecuteWithWaiting(() =>
                {
                    ViewModel.DeleteRelationToOwner(ucRelatedEstimation.SelectedEstimationId.Value, ucRelatedEstimation.SelectedEstimationOwnerId.Value);
                }, ldLoading);

                relatedEstimationVM.Search(new EstimationSearchOption { RelatedContract = Contract.ToRelatedContract() }, null);
            }
        }
        /// <summary>
        /// 관련 운항 추가 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BbiAddRelatedOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var window = ldLoading.ShowWaiting(() => OperationListWindow.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), true));

            window.SetAction(() => window.ExecuteWithWaiting(() =>
            {
                // An operation that is open in a window cannot be linked.
                if (OperationWindow.FindOpened(window.OperationId) != null)
                {
                    throw new Exception("The operation is not available.");
                }
                ViewModel.AddOperationRelation(window.OperationId);
            }, null));

            relatedOperationVM.Search(new OperationSearchOption { RelatedContract = Contract.ToRelatedContract() });
        }

        /// <summary>
        /// 관련 운항 제거 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BbiRemoveRelatedOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ucRelatedOperation.IsSelectedRow == false)
            {
                return;
            }
            if (Question("There are workbooks being checked out in the operation. Do you want to remove?"))
            {
                this.ExecuteWithWaiting(() =>
                {
                    ViewModel.DeleteRelationToOwner(ucRelatedOperation.SelectedOperationId.Value);
                }, ldLoading);

                relatedOperationVM.Search(new OperationSearchOption { RelatedContract = Contract.ToRelatedContract() });
            }
        }

        #endregion

        #region 오른쪽 리본 메뉴 버튼 이벤트

        #region 연결문서
        /// <summary>
        /// 연결문서 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRelatedEstimation_Click(object sender, ItemClickEventArgs e)
        {
            tcTabControl.GoToTab(tiRelatedEstimation);
        }
        #endregion

        #region 관련운항
        /// <summary>
        /// 관련운항 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRelatedOperation_Click(object sender, ItemClickEventArgs e)
        {
            tcTabControl.GoToTab(tiRelatedOperation);
        }
        #endregion

        #endregion

        #region 계약서 정보

        /// <summary>
        /// 탭 전환 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TcTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // In the designer there is no view model, so no search is run.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // The related lists are queried again each time their tab is selected, so they are
            // never stale.
            if (e.NewItem == tiRelatedEstimation)
            {
                // 관련 견적 리로드
                relatedEstimationVM.Search(new EstimationSearchOption { RelatedContract = Contract.ToRelatedContract() }, null);
                return;
            }

            if (e.NewItem == tiRelatedOperation)
            {
                // 관련 운항 리로드
                relatedOperationVM.Search(new OperationSearchOption { RelatedContract = Contract.ToRelatedContract() });
            }
        }
        #endregion

        #region Charter Party 컨트롤

        /// <summary>
        /// LayCan 날짜만 표시 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbShowLayCanDateOnly_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox cb)
            {
                ViewModel.SetIsShowLayCanDateOnly(cb.IsChecked ?? false);
            }
        }

        /// <summary>
        /// PMainTerm 의 KeyDown 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PMainTerm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next editor, wrapping from the last editor back to the first.
            if (e.Key == Key.Enter && e.OriginalSource as BaseEdit is { } be)
            {
                be.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// CharterParty 의 Vessel Changed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is VesselItem vessel)
            {
                ViewModel.ChangeVessel(vessel.VesselId);
            }
        }

        /// <summary>
        /// CharterParty 의 Vessel Name Changed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselNameChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is string vesselName)
            {
                ViewModel.SetVesselTmpName(vesselName);
            }
        }

        /// <summary>
        /// CharterParty Vessel 목록 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselListClick(object sender, EventArgs e)
        {
            var vesselList = ldLoading.ShowWaiting(() => VesselListWindow.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), true));

            vesselList.SetAction(() =>
            {
                ViewModel.ChangeVessel(vesselList.SelectedVesselId);
            });
        }

        /// <summary>
        /// CharterParty Vessel 추가 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselAddClick(object sender, EventArgs e)
        {
            var dialog = VesselDialog.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner),
                new Types.VesselData
                {
                    VE_VESSEL_TYPE = ccpcCharterParty.veVessel.GetVesselType().ToSafeString(),
                }, true);

            dialog.SetAction(() =>
            {
                var item = dialog.Item;
                ViewModel.ChangeVessel(item.VesselId);
            });
        }

        /// <summary>
        /// CharterParty Vessel 수정 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselEditClick(object sender, EventArgs e)
        {
            var dialog = VesselDialog.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), Contract.VesselInfo.SafeCopy(), true);

            dialog.SetAction(() =>
            {
                ViewModel.EditVessel(dialog.Item);
            });
        }

        /// <summary>
        /// CharterParty Vessel Clear 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_VesselClearClick(object sender, EventArgs e)
        {
            ViewModel.ChangeVessel(null);
        }

        /// <summary>
        /// CharterType 이 Changed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_CharterTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            ViewModel.ResetPropertyByCharterType((ContractCharterType)e.NewValue);
        }
        #endregion

        #region MainTerm

        #region MainTerm EditValueChanged
        #region Focus 될 때 DropDown
        /// <summary>
        /// ComboBoxEdit EditorActivated 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // A combo opens its list as soon as it gets keyboard focus.
            if (sender is ComboBoxEdit cbe && cbe.IsKeyboardFocusWithin)
            {
                cbe.ShowPopup();
            }
        }
        #endregion

        #region Duration 단위 변경

        /// <summary>
        /// 최소 기간 단위 EditValueChanging 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeMinDurationUnitType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // The focus check limits this to changes the user makes, not updates from binding.
            if (sender is ComboBoxEdit cbe && cbe.IsKeyboardFocusWithin && cbe.EditValue is TimeCharterTimeUnitType unitType)
            {
                ViewModel.ChangeMinDurationUnitType(unitType);
            }
        }

        /// <summary>
        /// 최대 기간 단위 EditValueChanging 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeMaxDurationUnitType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is ComboBoxEdit cbe && cbe.IsKeyboardFocusWithin && cbe.EditValue is TimeCharterTimeUnitType unitType)
            {
                ViewModel.ChangeMaxDurationUnitType(unitType);
            }
        }

        /// <summary>
        /// About 기간 단위 EditValueChanging 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeAboutDurationUnitType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is ComboBoxEdit cbe && cbe.IsKeyboardFocusWithin && cbe.EditValue is TimeCharterTimeUnitType unitType)
            {
                ViewModel.ChangeAboutDurationUnitType(unitType);
            }
        }
        #endregion

        #region DropDown 이후 다음 입력 칸 커서 이동

        /// <summary>
        /// ComboBoxEdit PopupClosed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit cbe)
            {
                // Inside a grid cell, closing the popup moves to the next cell. Elsewhere it moves
                // focus to the next control.
                if (cbe.DataContext is EditGridCellData cd)
                {
                    cd.View.MoveNextCell();
                    return;
                }

                cbe.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Charter Party Account 영역 Focus 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CcpcCharterParty_FocusChanged(object sender, EventArgs e)
        {
            cbeDetailType.Focus();
        }
        #endregion

        #region DeleteLocation

        /// <summary>
        /// Port 변경 감지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit portEdit)
            {
                ChangePort(portEdit, e.NewValue as Jaldevo.Types.IPort);

                // CustomPortDetailWindow 의 경우 SaveAction 이벤트에서 바인딩에 따른 Validation 이 실패했음에도 Focus 가 변경되지 않는 이슈로 예외적으로 처리함
                if (e.NewValue is Jaldevo.Types.CustomPort == false)
                {
                    // NextDirection 으로 커서 이동
                    portEdit.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>
        /// 포트 삭제 기능 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            if (sender is PortEdit portEdit)
            {
                ChangePort(portEdit, null);
            }
        }

        /// <summary>
        /// PortEditButton에 포트가 선택됨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEditButton peb &&
                peb.Parent is PortEdit portEdit)
            {
                ChangePort(portEdit, e.NewValue as Jaldevo.Types.IPort);
                portEdit.MoveFocus(nextDirection);
            }
        }
        /// <summary>
        /// 포트 변경
        /// </summary>
        /// <param name="portEdit"></param>
        /// <param name="port"></param>
        private void ChangePort(PortEdit portEdit, Jaldevo.Types.IPort port)
        {
            // Port edits other than delivery and redelivery are ignored.
            if (portEdit == peDel)
            {
                ViewModel.ChangeDeliveryPort(port);
            }
            else if (portEdit == peRedel)
            {
                ViewModel.ChangeReDeliveryPort(port);
            }
        }
        #endregion

        #region PseAddcomm
        /// <summary>
        /// Preview이 아닌 Key 이벤트에서 NextMove 시 CharterParty 영역이 최초로 선택됨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow opens the popup instead of moving the caret.
            if (Key.Right == e.Key && sender is ComboBoxEdit cbe)
            {
                cbe.IsPopupOpen = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// AddCommision KeyDown
        /// Enter 또는 Tab 입력 시 Brokerage 표로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PseAddcomm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab is left to default handling so focus can move backwards. Plain Tab and
            // Enter both jump into the brokerage grid at the Account column.
            if (Key.Tab == e.Key)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    return;
                }

                // Tab also selects the first brokerage row. Enter keeps whichever row is current.
                gcBrokerageControl.CurrentItem = gcBrokerageControl.GetRow(0);
            }
            else if (Key.Enter != e.Key)
            {
                return;
            }

            gcBrokerageControl.CurrentColumn = gcBrokerageAccount;

            // When the brokerage grid is disabled, focus goes on to the bunker section instead.
            if (tvBrokerageView.IsEnabled)
            {
                tvBrokerageView.Focus();
            }
            else
            {
                seIlohc.Focus();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Brokerage TableView Key 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBrokerageView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the Rate column moves to the next row's Account, or leaves the grid after
            // the last row. On other columns, Enter goes to the default navigation below.
            if (Key.Enter == e.Key
                && tvBrokerageView.ActiveEditor != null
                && gcBrokerageControl.CurrentColumn == gcBrokerageRate)
            {
                if (tvBrokerageView.IsLastRowFocused())
                {
                    seIlohc.Focus();
                }
                else
                {
                    tvBrokerageView.FocusedRowHandle++;
                    gcBrokerageControl.CurrentColumn = gcBrokerageAccount;
                }
                e.Handled = true;
            }

            if (e.Handled == false)
            {
                tvBrokerageView.HandleNavigationKey(e, pseAddcomm, seIlohc);
            }
        }
        #endregion

        #region Brokerage
        /// <summary>
        /// Brokerage 표 다음 컨트롤인 Il/Oh 에서 PreviewKeyDown 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeIlohc_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Focus skips controls that are disabled: the brokerage grid falls back to the
            // add-commission box, and Im/Hc falls back to the BOR type box.
            UIElement previous = tvBrokerageView.IsEnabled ? tvBrokerageView : pseAddcomm;
            UIElement next = seImhc.IsEnabled ? seImhc : cbeBorType;

            seIlohc.MoveFocusByKey(e, previous, next);
        }
        #endregion

        #region Bunker
        /// <summary>
        /// Bunker 항차채선의 Im/Hc PreviewKeyDown 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeImhc_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            seImhc.MoveFocusByKey(e, seIlohc, cbeBorType);
        }

        /// <summary>
        /// 항차채선의 BorType에서 PopupClosed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBorType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing the BOR type popup always moves to the first bunker row's Type cell.
            gcBunkerControl.CurrentColumn = gcBunkerType;
            tvBunkerView.FocusedRowHandle = 0;
            tvBunkerView.Focus();
        }

        /// <summary>
        /// 항차채선의 BorType의 PreviewKeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBorType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            cbeBorType.MoveFocusByKey(e, seImhc.IsEnabled ? seImhc : seIlohc, tvBunkerView);
        }

        /// <summary>
        /// BunkerType PopupOpened 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            RefreshBunkerComboBoxItemsSource(sender);
        }

        /// <summary>
        /// BunkerType 컨트롤의 ItemsSource 새로고침
        /// </summary>
        /// <param name="sender"></param>
        private void RefreshBunkerComboBoxItemsSource(object sender)
        {
            // Each row offers only bunker types not already used by another row, so a type appears
            // at most once in the grid. The row's own type stays in its list.
            if (sender is BunkerTypeComboBoxEdit cbe &&
                cbe.DataContext is EditGridCellData cellData &&
                cellData.RowData.Row is ContractBunkerViewItem viewItem)
            {
                cbe.ItemsSource = new ObservableCollection<KeyValuePair<string, Jaldevo.Types.BunkerType>>(
                    from item in EnumLib.GetValues<Jaldevo.Types.BunkerType>()
                    where ViewModel.Bunkers.Where(i => i.BunkerType.HasValue && i != viewItem).Select(i => i.BunkerType).Contains(item) == false
                    select new KeyValuePair<string, Jaldevo.Types.BunkerType>(item.ToString().SeparateCamelCase(), item));
            }
        }

        /// <summary>
        /// BunkerType 컨트롤의 EditValueChanging 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is BunkerTypeComboBoxEdit cbe &&
                cbe.IsKeyboardFocusWithin &&
                cbe.DataContext is EditGridCellData gcd &&
                gcd.RowData.Row is ContractBunkerViewItem cbvi)
            {
                // If the view model rejects the type, the exception is logged and the edit is
                // cancelled, so the cell keeps its old value.
                try
                {
                    ViewModel.SetBunkerType(cbvi, e.NewValue as Jaldevo.Types.BunkerType?);
                }
                catch (Exception ex)
                {
                    Log.Error(Log.Target(), ex);

                    e.IsCancel = true;
                    e.Handled = true;
                }
            }

            // The list is rebuilt after every change attempt so it matches the types now in use.
            RefreshBunkerComboBoxItemsSource(sender);
        }

        /// <summary>
        /// BunkerGrid PreviewKeyDown
        /// - Delete/Backspace 로 선택 셀 값 삭제
        /// - Enter 입력 시 Price 컬럼으로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var c = gcBunkerControl.CurrentColumn as GridColumn;

            // Delete and Backspace clear a cell only while no editor is open, so they still delete
            // text inside an active editor. Read-only contracts are left untouched.
            if ((Key.Delete == e.Key || Key.Back == e.Key) && tvBunkerView.IsEditing == false)
            {
                if (ViewModel.IsReadOnly == false)
                {
                    // The type is cleared through the view model rather than the cell so the view
                    // model's bunker-type handling runs.
                    if (c == gcBunkerType)
                    {
                        ViewModel.SetBunkerType((ContractBunkerViewItem)gcBunkerControl.CurrentItem, null);
                        e.Handled = true;
                    }
                    else if (c == gcBod || c == gcBor || c == gcPrice)
                    {
                        gcBunkerControl.SetFocusedRowCellValue(c, null);
                        // The row is refreshed so the cleared value shows at once.
                        gcBunkerControl.RefreshRow(tvBunkerView.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
            }
            else if (Key.Enter == e.Key
                && tvBunkerView.ActiveEditor != null
                && ((c == gcBod && ViewModel.Contract.BorType == BorType.Ship) || c == gcBor))
            {
                gcBunkerControl.CurrentColumn = gcPrice;
                e.Handled = true;
            }

            if (e.Handled == false)
            {
                // Keys not handled above go to grid navigation, which leaves the grid for the BOR
                // type box or for the minimum duration range box.
                tvBunkerView.HandleNavigationKey(e, cbeBorType, cbeMinDurationRangeType);
            }
        }

        /// <summary>
        /// BunkerTableView 셀 배경색 지정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty && e.Column == gcPriceUnitType)
            {
                e.Result = (Brush)ResourceHelper.FindResource("ReadOnlyCellBrush");
                e.Handled = true;
            }
        }

        /// <summary>
        /// BunkerTableView 셀 내용 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // 선박인 경우에만
            if (ViewModel.Contract.BorType == BorType.Ship && gcBod == e.Column)
            {
                gcBunkerControl.SetCellValue(e.RowHandle, gcBor, e.Value);
            }
        }
        #endregion

        #region Unit Duration ValueChanged

        /// <summary>
        /// Unit Duration 컨트롤의 Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitDuration_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // A default Result is treated as success, so a sender that matches neither spin edit
            // shows no warning.
            Result result = new Result();

            // Changing one limit makes the view model check the other. A failed Result only
            // produces a warning here.
            if (sender == gseMinUnitDuration)
            {
                result = ViewModel.ChangeMinDurationMax();
            }
            else if (sender == gseMaxUnitDuration)
            {
                result = ViewModel.ChangeMaxDurationMin();
            }

            if (result.IsSuccessful == false)
            {
                Warning(result);
            }
        }
        #endregion
        #endregion

        #region Estimated / Actual LayCan

        /// <summary>
        /// LayCan 부터 사용 날짜 까지 입력창의 Open 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UdteLayCan_PopupOpened(object sender, RoutedEventArgs e)
        {
            ViewModel.CallInitializingValidation();
        }

        /// <summary>
        /// UtcDateTimeEdit 의 Popup 이 닫힐 때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UtcDateTimeEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Each date picker calls its own view model check. A failed Result is shown as a
            // warning, while the entered value is handled by the view model.
            Result result = new Result();

            if (sender == udteLayDate)
            {
                result = ViewModel.ChangeLayDate();
            }
            else if (sender == udteCancelDate)
            {
                result = ViewModel.ChangeCancelDate();
            }
            else if (sender == udteEstimatedStartDate)
            {
                result = ViewModel.ChangeHireStartDateForEstimated();
            }
            else if (sender == udteEstimatedEndDate)
            {
                result = ViewModel.ChangeHireEndDateForEstimated();
            }
            else if (sender == udteActualStartDate)
            {
                result = ViewModel.ChangeHireStartDateForActual();
            }
            else if (sender == udteActualEndDate)
            {
                result = ViewModel.ChangeHireEndDateForActual();
            }

            if (result.IsSuccessful == false)
            {
                Warning(result);
            }
        }
        #endregion

        #region Grid Button Event Handler

        /// <summary>
        /// BtnRowAdd Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl grbc &&
                grbc.View is TableView tv)
            {
                // The focused row handle is turned into a list index so the view model gets the
                // right item even when the grid is sorted or grouped.
                var listIndex = tv.Grid.GetListIndexByRowHandle(tv.FocusedRowHandle);

                if (tv == tvBrokerageView)
                {
                    ViewModel.InsertNewBrokerage(listIndex);
                    return;
                }
                if (tv == tvBunkerView)
                {
                    ViewModel.InsertNewBunker(listIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// BtnRowDelete Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl grbc &&
                grbc.View is TableView tv)
            {
                var listIndex = tv.Grid.GetListIndexByRowHandle(tv.FocusedRowHandle);

                if (tv == tvBrokerageView)
                {
                    ViewModel.DeleteBrokerage(listIndex);
                    return;
                }
                if (tv == tvBunkerView)
                {
                    ViewModel.DeleteBunker(listIndex);
                    return;
                }
            }
        }
        #endregion

        #region Commissions ValueChanged

        /// <summary>
        /// The hire, its unit or the address commission typed in its bound editor: the contract has changes to save.
        /// </summary>
        private void Hire_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e) => ViewModel.ChangeHire();

        /// <summary>
        /// BallastBonus SpinEdit의 EditValueChanged 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GseBallastBonus_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus check limits this to user typing, so value changes pushed in by binding do
            // not write the bonus back.
            if (GseBallastBonus.IsKeyboardFocusWithin)
            {
                // Edits go to a copy of the contract's ballast bonus and are handed back through
                // ChangeBallastBonus.
                var ballastBonus = (Types.BallastBonus)ViewModel.Contract.BallastBonus.SafeCopy();

                ballastBonus.CalculatedTotalAmount = e.NewValue as double?;
                // A total typed here is always marked as included in the total amount.
                ballastBonus.IsIncludeTotalAmount = true;

                ViewModel.ChangeBallastBonus(ballastBonus);
            }
        }

        /// <summary>
        /// BallastBonus 설정 창 (Ballast In 및 Out 창 분기처리 호출)  Click 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBallastBonus_Click(object sender, RoutedEventArgs e)
        {
            var priority = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
            // The dialog edits a copy. The contract changes only through ChangeBallastBonus when
            // the dialog's action runs.
            var result = (Types.BallastBonus)ViewModel.Contract.BallastBonus.SafeCopy();
            var charterType = ViewModel.Contract.CharterType;

            // A TimeCharter contract opens the hire-based dialog, which is given the contract
            // revenue. A Demise contract opens the time charter window, which gets hire data
            // through GetTcHire. Any other charter type throws.
            if (ContractCharterType.TimeCharter == charterType)
            {
                OpenTcInBallastBonus(priority, result);
            }
            else if (ContractCharterType.Demise == charterType)
            {
                OpenTcOutBallastBonus(priority, result);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// 정기화물 Ballast Bonus 창을 띄우는 함수
        /// </summary>
        /// <param name="windowPosition">위치</param>
        /// <param name="ballastBonus">설정된 Ballast Bonus</param>
        private void OpenTcInBallastBonus(WindowPosition windowPosition, Types.BallastBonus ballastBonus)
        {
            var window = BallastBonusDialog.LoadForTCHire(ballastBonus, ViewModel.Contract.Revenue);

            window.SetAction(() =>
            {
                ViewModel.ChangeBallastBonus((Types.BallastBonus)window.BallastBonus.SafeCopy());
            });
        }

        /// <summary>
        /// 정기선박 Ballast Bonus 창을 띄우는 함수
        /// </summary>
        /// <param name="windowPosition">위치</param>
        /// <param name="ballastBonus">설정된 Ballast Bonus</param>
        private void OpenTcOutBallastBonus(WindowPosition windowPosition, Types.BallastBonus ballastBonus)
        {
            var window = TimeCharterBallastBonusWindow.Load(windowPosition, ballastBonus, GetTcHire);

            window.SetAction(() =>
            {
                ViewModel.ChangeBallastBonus((Types.BallastBonus)window.BallastBonus.SafeCopy());
            });
        }

        /// <summary>
        /// Cargo 항차 채선 란에서 TC Hire를 구해서 반환하는 지역 함수
        /// </summary>
        /// <returns>TC Hire</returns>
        private Types.Hire GetTcHire()
        {
            // 새 Hire 정보 추가
            Types.Hire tcHire = new Types.Hire();
            // The hire is built fresh from the contract each time the delegate is called, so the
            // dialog sees the current contract values.
            tcHire.BaseDate = ViewModel.Contract.BaseDate;
            tcHire.Rate = ViewModel.Contract.Revenue;
            tcHire.Type = ViewModel.Contract.Hire.PaymentType;

            // Take(6) caps the count at six. Only the count decides which branch runs below.
            var validBrokerageList = ViewModel.Contract.Brokeries.Where(item => item.Rate is not null).Take(6);
            // With two or more brokerages that have a rate, every brokerage is added, including
            // those whose rate is null. With exactly one, only that one is added. With none, the
            // hire has no commissions.
            if (validBrokerageList.Count() > 1)
            {
                // 브로커리지가 여러 옵션으로 있을 경우 모든 브로커리지를 수수료로 추가
                foreach (var brokerage in ViewModel.Contract.Brokeries)
                {
                    tcHire.Commissions.Add(CreateCommissionByBrokerage(brokerage));
                }
            }
            else if (validBrokerageList.Count() == 1)
            {
                tcHire.Commissions.Add(CreateCommissionByBrokerage(validBrokerageList.First()));
            }

            return tcHire;
        }

        /// <summary>
        /// 브로커리지 정보로 수수료 정보 생성 함수
        /// </summary>
        /// <param name="contractBrokerage"></param>
        /// <returns></returns>
        private Commission CreateCommissionByBrokerage(ContractBrokerage contractBrokerage)
        {
            var commission = new Commission();
            // The account is copied so later edits to the commission do not reach the contract's
            // brokerage.
            commission.Account = (AccountInfo)contractBrokerage.Account.SafeCopy();
            // Lump-sum brokerages carry their amount in LumpSum; every other type carries it in
            // Rate.
            commission.IsIncludeLumpsum = contractBrokerage.CommissionType == CommissionRateType.LumpSum;

            if (commission.IsIncludeLumpsum)
            {
                commission.LumpSum = contractBrokerage.Rate;
            }
            else
            {
                CommissionRateType rateType = contractBrokerage.CommissionType;

                // For PercentPTC the stored rate is scaled by freight / (quantity × freight),
                // which comes to rate / quantity. Example: rate 2, freight 10, quantity 1000 gives
                // revenue 10000, so the rate is 20 / 10000 = 0.002. When revenue is null, zero or
                // negative, the rate is left null so there is no division by zero.
                if ((int)rateType == (int)CommissionRateType.PercentPTC)
                {
                    double? freight = ViewModel.Contract.FreightRate;
                    double? revenue = ViewModel.Contract.Quantity * freight;

                    commission.Rate = revenue > 0 ? (contractBrokerage.Rate * freight) / revenue : null;
                }
                else
                {
                    commission.Rate = contractBrokerage.Rate;
                }
            }
            return commission;
        }
        #endregion

        #region Estimated Cargo Volume Value EditValueChanged 이벤트
        /// <summary>
        /// Cev 수정창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GseCev_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (GseCev.IsKeyboardFocusWithin)
            {
                // Amount and InputAmount are both set to the typed value, so the user's entry
                // replaces any calculated amount.
                var cev = (Types.Cev)ViewModel.Contract.EstimatedCargoVolume.SafeCopy();

                cev.Amount = e.NewValue as double?;
                cev.InputAmount = e.NewValue as double?;

                ViewModel.ChangeEstimatedCargoVolume(cev);
            }
        }

        /// <summary>
        /// Cev 수정창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeCevType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (CbeCevType.IsKeyboardFocusWithin)
            {
                var cev = (Types.Cev)ViewModel.Contract.EstimatedCargoVolume.SafeCopy();
                var type = e.NewValue as string;

                // A null selection leaves the volume unchanged.
                if (type == null)
                {
                    return;
                }

                // Only "MOLCO" turns on the rate-type option. "Fixed" and "MOLCO" set the rate
                // type, while any other string leaves it as it was but still saves the copy.
                cev.IsEnableCevRateType = type == "MOLCO";

                if (type == "Fixed")
                {
                    cev.SetCRT(CevRateType.Fixed);
                }
                else if (type == "MOLCO")
                {
                    cev.SetCRT(CevRateType.Molco);
                }
                ViewModel.ChangeEstimatedCargoVolume(cev);
            }
        }

        /// <summary>
        /// Cev 수정창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            var dialog = CevDialog.Load((Types.Cev)ViewModel.Contract.EstimatedCargoVolume.SafeCopy(), this.GetWindowPosition(WindowStartupLocation.CenterOwner));

            dialog.SetAction(() =>
            {
                ViewModel.ChangeEstimatedCargoVolume((Types.Cev)dialog.Cev.SafeCopy());
            });
        }
        #endregion

        #region LayCan 컨트롤
        /// <summary>
        /// L/C TimezoneCombo에서 TimeZone 변경 사항
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbLayCanTimeZone_TimeZoneChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only user changes are applied. The combo is then cleared so it does not keep showing
            // a zone after the laycan values are converted.
            if (cbLayCanTimeZone.IsKeyboardFocusWithin)
            {
                ViewModel.ChangeTimeZoneForLayCan(cbLayCanTimeZone.CurrentTimeZone);
                cbLayCanTimeZone.SetTimeZone(null, null);
            }
        }
        #endregion

        #region 수수료율 지급 방식(요율/PTD) ValueChanged 이벤트
        /// <summary>
        /// 수수료율 타입 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBrokerageRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made through the active rate-type editor are applied. Other value
            // changes are ignored.
            if (tvBrokerageView.ActiveEditor is CommissionRateTypeComboBoxEdit)
            {
                // The row handle is turned into the list index before the view model is updated.
                // Focus then moves to Rate so the rate can be re-entered for the new type.
                var listIndex = gcBrokerageControl.GetListIndexByRowHandle(tvBrokerageView.FocusedRowHandle);

                ViewModel.SwitchCommissionRateType(listIndex, (CommissionRateType)e.NewValue);

                gcBrokerageControl.CurrentColumn = gcBrokerageRate;
            }
        }

        /// <summary>
        /// Brokerage Account 변경시 Destination 및 Role 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender == ccpcCharterParty.aeOwner)
            {
                ViewModel.ChangeOwner(e.AccountId, e.Name);
            }
            else if (sender == ccpcCharterParty.aeCharterer)
            {
                ViewModel.ChangeCharterer(e.AccountId, e.Name);
            }
            else if (sender == gcBrokerageControl)
            {
                ViewModel.ChangeBrokerage(gcBrokerageControl.GetListIndexByRowHandle(tvBrokerageView.FocusedRowHandle), e.AccountId, e.Name);
            }
        }

        /// <summary>
        /// The account cell of the brokerage grid tells its account as the grid's, which
        /// AccountEdit_AccountChanged gives to the focused brokerage.
        /// </summary>
        private void BrokerageAccountEdit_AccountChanged(object sender, ItemEventArgs e) => AccountEdit_AccountChanged(gcBrokerageControl, e);

        /// <summary>
        /// Brokerage Account 에 ApplyDuplicatedAccountsId 이벤트가 발생되면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.SetDuplicatedAccountIds(e.CounterpartyId, e.BranchId, e.ContactId);
        }

        /// <summary>
        /// Brokerage Account 에 IsExistDuplicationAccountNames 이벤트가 발생되면
        /// </summary>
        /// <param name="accountName"></param>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }
        #endregion

        #region 기간 계산

        /// <summary>
        /// 최소/최대/About 기간 중 가장 긴 기간을 일 단위로 반환
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        internal static double? ResolveHireValue(TimeCharterContractDetail detail)
        {
            // Returns the longest of the minimum, maximum and about durations, all in days. A null
            // minimum counts as 0 only for the comparison, so a set maximum or about value always
            // replaces it. Example: min 2 Month = 60, max 90 Day = 90, about 3 Week = 21, so the
            // result is 90.
            var days = ConvertUnitValue(detail.MinDuration, detail.MinDurationUnitType);
            var maxDays = ConvertUnitValue(detail.MaxDuration, detail.MaxDurationUnitType);
            var aboutDays = ConvertUnitValue(detail.AboutDuration, detail.AboutDurationUnitType);

            // Uses "<=", so on a tie the maximum wins; the value is the same either way.
            if (maxDays.HasValue && (days ?? 0) <= maxDays)
            {
                days = maxDays;
            }

            // The about value is checked last and replaces whatever won so far if it is at least
            // as long.
            if (aboutDays.HasValue && (days ?? 0) <= aboutDays)
            {
                days = aboutDays;
            }

            return days;
        }

        /// <summary>
        /// 기간 값을 일 단위로 변환
        /// </summary>
        /// <param name="unitValue"></param>
        /// <param name="unitType"></param>
        /// <returns></returns>
        internal static double? ConvertUnitValue(double? unitValue, TimeCharterTimeUnitType unitType)
        {
            // Calendar units are fixed: a month is 30 days and a year is 365. Example: 6 Month =
            // 180, 1 Year = 365, 36 Hour = 1.5. A null value stays null for every unit, and an
            // unlisted unit gives null.
            switch (unitType)
            {
                case TimeCharterTimeUnitType.Hour:
                    return unitValue / 24;
                case TimeCharterTimeUnitType.Day:
                    return unitValue;
                case TimeCharterTimeUnitType.Week:
                    return unitValue * 7;
                case TimeCharterTimeUnitType.Month:
                    return unitValue * 30;
                case TimeCharterTimeUnitType.Year:
                    return unitValue * 365;
                default:
                    return null;
            }
        }
        #endregion
        #endregion

        void IPortalListItemWindow.ForceClose()
        {
            this.ForceCloseWindow();
        }
    }
}
