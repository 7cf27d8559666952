/*
 * Shows and edits one port's departure record in a cargo relet as a modal WPF dialog. The
 * constructor hands the relet view model, port index and workbook to the view model, and PortItem
 * exposes the port being edited. The Stay, Update and Ok buttons validate through the view model
 * before closing with DialogResult true. Helper dialogs for importing a previous voyage sheet,
 * calculating laytime and importing a captain report pass their results back into the view model.
 * After each import the departure-time editor is written again from PortItem.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.CargoRelet;
using TextBlock = System.Windows.Controls.TextBlock;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    ///     CargoReletDepartureRecordWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CargoReletDepartureRecordWindow : BaseWindow
    {
        /// <summary>
        /// The constructor calls InitializeData only after InitializeComponent, so the DataContext
        /// cast here has to be in place before that call.
        /// </summary>
        private CargoReletDepartureRecordVM ViewModel => (CargoReletDepartureRecordVM)DataContext;

        /// <summary>
        /// This is used only to open the voyage list for sheet import. When the relet has no
        /// RootVoyage, an empty VesselInfo is used instead.
        /// </summary>
        private readonly VesselInfo vessel;

        public CargoReletPortItem PortItem => ViewModel.EditPort;


        public CargoReletDepartureRecordWindow(CargoReletVM cargoReletVM, int portIndex, WindowPosition windowPosition, OperationWorkbook workbook)
        {
            InitializeComponent();
            WindowPosition = windowPosition;
            ViewModel.InitializeData(cargoReletVM, portIndex, workbook);

            vessel = cargoReletVM.RootVoyage?.Vessel ?? new VesselInfo();
            // Reset is available only when the relet reports this port index as an edition port.
            btnResetStay.IsEnabled = (cargoReletVM.CargoReletPortInteration.GetIsEditionPort(portIndex));
        }



        private void WCargoReletDepartureRecord_Loaded(object sender, RoutedEventArgs e)
        {
            //제목 설정
            var cargo = ViewModel.CargoReletInfo.CargoItems.FindCargoItem(PortItem.OrderCargoId);
            // FindCargoItem can return nothing, and then the title ends with an empty cargo name.
            var cargoName = cargo?.GetCargoName();
            Title = $"{PortItem.PortOfCall.Name}: {PortItem.IntermediateOrderNumber} {cargoName}";
        }

        #region 버튼 Click 이벤트
        private void BtnStay_Click(object sender, RoutedEventArgs e)
        {
            FixRecord(false);
        }

        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            var answer = this.ShowQuestion("Are you sure you want to reset this to the model value?");
            // A false or null answer leaves the window open and the record unchanged.
            if (answer == true)
            {
                //잡값 초기화
                ViewModel.ClearLaytimeCalculation();

                DialogResult = true;
            }
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            FixRecord(true);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            FixRecord();
        }

        /// <summary>
        /// Ok 버튼 클릭
        /// </summary>
        /// <param name="isUpdated">갱신인가</param>
        private void FixRecord(bool? isUpdated = null)
        {
            var result = ViewModel.ValidateData();

            // When validation fails, DialogResult stays unset and the window stays open for
            // correction.
            if (result.Success == false)
            {
                this.ShowValidationMessageBox(result);
                return;
            }

            if (isUpdated.HasValue)
                ViewModel.FixRecord(isUpdated.Value);

            DialogResult = true;
        }


        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            //취소
            DialogResult = false;
        }
        #endregion

        #region 윈도우
        private void WCargoReletDepartureRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing this way sets no DialogResult, so ShowDialog returns false, the same as
            // Cancel.
            if (e.Key == Key.Escape)
                Close();
        }
        #endregion

        #region 가져오기
        private void BtnImportSheet_Click(object sender, RoutedEventArgs e)
        {
            // The list window is built behind the loading indicator. Its WorkbookId is read only
            // when the dialog returns true.
            var voyageListWindow = ldLoading.ShowWaiting(() => new OperationListWindow(this, vessel))!;
            var result = voyageListWindow.ShowDialog();

            if (result == true)
                ImportPrevSheet(voyageListWindow.WorkbookId);
        }

        /// <summary>
        /// 이전항차 구간을 가져온다.
        /// </summary>
        /// <param name="workbookId">워크북 인덱스</param>
        private void ImportPrevSheet(int workbookId)
        {
            // The finally block clears IsLoading even if fetching or importing the sheet throws.
            ViewModel.IsLoading = true;

            try
            {
                var sheetClone = MainViewModel.InteractionData.GetSheet(workbookId);

                ViewModel.ImportSheet(sheetClone);

                //출항시간
                deDepartureTime.EditValue = PortItem.DepartureTime;
            }
            finally
            {
                ViewModel.IsLoading = false;
            }
        }
        #endregion

        private void TvIdleWork_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the Idle and Work columns are copied into the view model. Edits in other
            // columns are ignored here.
            if (e.Column == gcIdle)
                ViewModel.Idle = (double?)e.Value;
            else if (e.Column == gcWork)
                ViewModel.Work = (double?)e.Value;
        }

        private void TvIdleWork_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard navigation leaves the grid toward whichever of Ok or Stay is currently
            // visible.
            var button = btnOk.IsVisible ? btnOk : btnStay;
            tvIdleWork.OnUtcDateTimeEditCellNavigation(e, deDepartureTime, button);
        }

        private void TvIdleWork_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            var isSelect = e.SelectionState == SelectionState.Selected;
            // A selected cell gets the unpickable brush while gcPortDuration is focused. Read-only
            // columns get light cyan, and any other cell keeps its incoming value.
            if (isSelect && e.Handled == false && gcPortDuration.IsFocused)
            {
                e.Value = Jaldevo.Tramper.Controls.LaytimeCalculateTable.LaytimeColumnStyle.NumericUnPickableBackgroundBrush;
            }
            else if (e.Column.AllowEditing == DefaultBoolean.False)
            {
                e.Value = System.Windows.Media.Brushes.LightCyan;
            }

            // Every background request is marked handled, including those whose value was left
            // unchanged.
            e.Handled = true;
        }



        #region 잡값산정
        private void BtnHeadCpLaytimeCalculator_Click(object sender, RoutedEventArgs e) => OpenLaytimCalculator(CharterPartyType.Head);


        private void BtnSubCpLaytimeCalculator_Click(object sender, RoutedEventArgs e) => OpenLaytimCalculator(CharterPartyType.Sub);



        private void OpenLaytimCalculator(CharterPartyType cpType)
        {
            // The calculator starts from CopyLaytimeModel, and its departure section is cloned
            // back through ChangeLaytimeModel in the callback given to ShowDialog.
            // NaLaytimeCalculate is true only when the checkbox is explicitly unchecked, so an
            // indeterminate state gives false.
            var laytimeWindow = new LaytimeWindow(ViewModel.CopyLaytimeModel(), ViewModel.OwnerVoyageStartDate, cpType, ViewModel.BloacAccommodationTime, this.GetWindowPosition(WindowStartupLocation.CenterOwner),
                ldLoading.DataContext as PersonalInfo, MainViewModel.InteractionData.Workbook)
            {
                NaLaytimeCalculate = ceHeadCpNaLaytimeCalculator.IsChecked == false
            };

            //입력결과 받기
            laytimeWindow.ShowDialog(() => ViewModel.ChangeLaytimeModel((CargoReletPortSection)laytimeWindow.DepartureSectionModel.Clone()));
        }
        #endregion

        #region 선장보고서 가져오기
        private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The last argument is true when there is no previous departure time.
            var window = ldLoading.ShowWaiting(() => new ImportCaptainReportWindow(this,
                    this.GetAlignCenterWindowRect(SystemParameters.MinimumWindowWidth + 12, 412),
                    MainViewModel.InteractionData.Workbook,
                    MainViewModel.LocalTZData,
                    ViewModel.EditPort.PortOfCall,
                    ViewModel.PrevDepartureTime, ViewModel.EstimateArrivalTime,
                    typeof(DepartureReport), ViewModel.PrevDepartureTime == null));

            window.ShowDialog(() =>
            {
                // Setting the report can change the port's times, so the departure editor is set
                // again and the duration column is refreshed.
                ViewModel.CaptainReport = window.GetCaptainReport();
                deDepartureTime.EditValue = PortItem.DepartureTime;
                gcPortDuration.RefreshData();
            });
        }
        #endregion

    }
}
