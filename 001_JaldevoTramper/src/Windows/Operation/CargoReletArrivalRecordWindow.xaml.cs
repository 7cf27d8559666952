/*
 * Code-behind for a dialog that edits one port call's arrival and departure record within a cargo
 * relet, handing validation and data changes to the CargoReletArrivalRecordVM held in DataContext.
 * The constructor initialises that view model with the relet, port index and workbook before
 * anything reads PortItem. Stay, Update and OK all commit through FixRecord, and a successful
 * commit closes the dialog with DialogResult true. Import handlers pull in a previous sheet, a
 * captain's report or passed distances, and the arrival date editor is rewritten from PortItem
 * after the view model changes it. Key handlers on the two distance editors hand navigation to
 * DatePicker.ProcessKeyDown with neighbouring controls.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// 화물 계약별 입항 기록
    /// </summary>
    public partial class CargoReletArrivalRecordWindow : BaseWindow, IComponentConnector
    {
        /// <summary>
        /// Every handler goes through this cast, so DataContext must already hold a
        /// CargoReletArrivalRecordVM when any of them runs.
        /// </summary>
        private CargoReletArrivalRecordVM ViewModel => (CargoReletArrivalRecordVM)DataContext;

        /// <summary>
        /// Vessel whose operations are listed when importing a previous sheet; an empty VesselInfo
        /// stands in when the relet has no vessel view model.
        /// </summary>
        private readonly Types.Vessel.VesselInfo vessel;

        /// <summary>
        /// 화물 계약 CP Item
        /// </summary>
        public Types.CargoRelet.CargoReletPortItem PortItem
            => ViewModel.PortItem;

        public CargoReletArrivalRecordWindow(CargoReletVM cargoReletVM, int portIndex, WindowPosition windowPosition, OperationWorkbook workbook)
        {
            InitializeComponent();
            Init(windowPosition, this);

            // Must run before PortItem or any other view model state is read.
            ViewModel.Init(cargoReletVM, portIndex, workbook);

            // A null VesselVM yields null through the cast and ?., so the fallback applies; a
            // VesselVM of another type would make the cast throw.
            vessel = ((VesselSpeedVM)cargoReletVM.CpVM.VesselVM)?.SourceData ?? new Types.Vessel.VesselInfo();

            // Resetting the stay is allowed only when the route's port at portIndex is already
            // marked as arrived.
            btnResetStay.IsEnabled = CanShowArrival();

            bool CanShowArrival()
                => ((RouteVM)cargoReletVM.CpVM.RouteVM).PortItems[portIndex].IsArrived;
        }
        private void WCargoReletArrivalRecord_Loaded(object sender, RoutedEventArgs e)
        {
            // With a null PortItem the placeholder gets an empty string, giving "Arrival and
            // Departure Record ()".
            Title = string.Format("Arrival and Departure Record ({0})", PortItem?.Port.Name);

            string portName = (ViewModel.PortItem is null) ? null : ViewModel.PortItem.PortName;
            if (string.IsNullOrWhiteSpace(portName))
                return;

            // For a port named X using AIS data the title ends with " [AIS X]"; otherwise it ends
            // with " [Editing X]".
            string state = PortItem.PortTimeIsUseAisData ? "AIS " : "Editing ";
            Title = string.Concat(Title, " [", state, portName, "]");
        }

        private void WCargoReletArrivalRecord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.PressCancel();
        }

        /// <summary>
        /// 체류중 버튼 클릭
        /// </summary>
        private void BtnStay_Click(object sender, RoutedEventArgs e)
        {
            // Stay passes false, Update passes true, and OK passes nothing, which leaves the
            // updated flag as it is.
            FixRecord(false);
        }

        /// <summary>
        /// 체류중초기화버튼 클릭
        /// </summary>
        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes only if the user confirms; declining leaves the record and the
            // window unchanged.
            if (this.ShowQuestion("Do you want to reset your ship staying records ?"))
            {
                ViewModel.ResetStay();
                DialogResult = true;
            }
        }

        /// <summary>
        /// 기록 갱신
        /// </summary>
        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            FixRecord(true);
        }

        /// <summary>
        /// 완료 버튼 클릭
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            FixRecord();
        }

        /// <summary>
        /// 기록 수정
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            // On failure the dialog stays open and the result is shown to the user, so they can
            // correct the input.
            Result result = ViewModel.FixRecord();
            if (result.IsOk)
            {
                if (isUpdated != null)
                    ViewModel.SetUpdated(isUpdated.Value);

                DialogResult = true;
            }
            else
                this.ShowTopParentResult(result);
        }

        /// <summary>
        /// 취소 버튼 클릭
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// 이전 출항 기록 불러 오기
        /// </summary>
        private void BtnImportSheet_Click(object sender, RoutedEventArgs e)
        {
            // The list is restricted to this vessel's previous operations, with no date bounds,
            // and is built while the loading indicator is shown.
            OperationListWindow window = ldLoading.ShowWaiting(
                    () =>
                        new OperationListWindow(
                            ownerWindow: this,
                            startupLocation: WindowStartupLocation.CenterOwner,
                            vesselInfo: vessel,
                            beDate: null,
                            eeDate: null,
                            isForCargoRelet: false,
                            getOnlyPrevOperation: true)
                 );

            // SelWorkNo is read and cast to int only after a positive result.
            if (window.DialogResult == true)
                ImportPrevSheet((int)window.SelWorkNo);
        }

        /// <summary>
        /// 이전 시트 가져오기
        /// </summary>
        private void ImportPrevSheet(int workbookId)
        {
            // The flag is cleared in finally, so it is reset even when the import throws.
            ViewModel.IsImportingSheet = true;

            try
            {
                ISheet sheet = ViewModel.ImportPrevSheet(workbookId);
                if (sheet != null)
                {
                    ViewModel.SetPrevSheet(sheet);

                    // The date editor is set directly from PortItem after the sheet is applied.
                    deArrivalTime.EditValue = PortItem.ArrivalTime;
                }
            }
            finally
            {
                ViewModel.IsImportingSheet = false;    
            }
        }       

        private void GsDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Values are pushed to the view model only while the popup is closed; if the cast or
            // the setter throws, the old text is restored, the change is marked handled and the
            // error is shown.
            if (!gsDistance.IsPopupOpen)
            {
                try
                {
                    ViewModel.PortKmd = (double?)e.NewValue;
                }
                catch (System.Exception ex)
                {
                    e.SetInvalidRestoreText(true);
                    e.Handled = true;
                    this.ShowException(ex);
                }
            }
        }

        private void GsSeca_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Same handling as the distance editor, applied to the SECA value.
            if (!gsSeca.IsPopupOpen)
            {
                try
                {
                    ViewModel.PortSm = (double?)e.NewValue;
                }
                catch (System.Exception ex)
                {
                    e.SetInvalidRestoreText(true);
                    e.Handled = true;
                    this.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Sailing NM 키보드 제어
        /// </summary>
        private void GsDistance_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DatePicker.ProcessKeyDown(gsDistance, e, deArrivalTime, GetNextElement());

            // Focus moves to the SECA editor when it is editable, otherwise to OK if visible,
            // otherwise to Stay.
            System.Windows.UIElement GetNextElement()
            {
                if (!gsSeca.IsReadOnly) return gsSeca;
                if (btnOk.IsVisible) return btnOk;
                return btnStay;
            }
        }

        private void GsSeca_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The distance editor is the previous element, and OK or Stay is the next, depending
            // on whether OK is visible.
            DatePicker.ProcessKeyDown(gsSeca, e, gsDistance, btnOk.IsVisible ? btnOk : btnStay);
        }


        void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The child window is positioned from this window's left edge plus half its width; the
            // final argument is true when no arrival time exists yet.
            ImportCaptainReportWindow window = ldLoading.ShowWaiting(
                    () => new ImportCaptainReportWindow(DB.WindowPositionWhenChildWindow(this, Position.Left + Width * 0.5, 0.7)
                                        , ViewModel.Workbook
                                        , ViewModel.TimeZoneData
                                        , ViewModel.PortItem.Port
                                        , ViewModel.PortArrivalTime
                                        , ViewModel.PortDepartureTime
                                        , typeof(Jaldevo.Tramper.Types.Monitor.ArrivalReport)
                                        , (ViewModel.PortArrivalTime is null)));

            if (window.DialogResult ?? false)
            {
                // Port times are filled from the imported report, then the arrival editor is
                // refreshed from PortItem.
                ViewModel.SetAutoPortTime(window.Report);

                this.deArrivalTime.EditValue = PortItem.ArrivalTime;
            }
        }

        private void BtnImportDistance_Click(object sender, RoutedEventArgs e)
        {
            this.ShowWaitAction(() => ViewModel.ImportPassedDistance());
        }

        private void BtnImportAisBasedDistance_Click(object sender, RoutedEventArgs e)
        {
            // The dropdown is closed before the import starts; this button runs the AIS-based
            // import.
            ddbImportDistance.IsPopupOpen = false;
            this.ShowWaitAction(() => ViewModel.ImportDistanceAisBased());
        }

        private void BtnImportNetapsDistance_Click(object sender, RoutedEventArgs e)
        {
            ddbImportDistance.IsPopupOpen = false;
            // Runs the same passed-distance import as the main import button.
            this.ShowWaitAction(() => ViewModel.ImportPassedDistance());
        }
    }
}
