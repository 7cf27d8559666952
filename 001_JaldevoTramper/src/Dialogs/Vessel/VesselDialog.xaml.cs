/*
 * A WPF window that shows one vessel in tabs for detail, performance, voyage summary and CII, and
 * saves an edited clone of the vessel passed to it. Static factories choose the header message and
 * the origin-detail flag, and the constructor works out read-only state and which buttons show.
 * Loading performance rebuilds the voyage summary list from the performance view model, and CII
 * edits rebuild that list and refresh CII values. Save needs a non-blank IMO number; it merges
 * data by IMO, hands the clone to a save callback, saves CII and then raises OnSaved. Print, email
 * and export each build a report from whichever tab is selected.
 */
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Windows;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public partial class VesselDialog : IPortalListItemWindow
    {
        /// <summary>
        /// Set only by the ReadVesselResponse factory. When it is null, Save still saves CII and
        /// raises OnSaved, so those paths do not depend on it.
        /// </summary>
        private Action<int?, Types.VesselData> saveVessel;

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(VesselDialog), new PropertyMetadata(false));

        /// <summary>
        /// Set to true when the CII tab opens with empty CII fields or when the CII tab asks to
        /// modify details; nothing in this class sets it back to false.
        /// </summary>
        public static readonly DependencyProperty IsHighlightEmptyCiiFieldProperty =
            DependencyProperty.Register(nameof(IsHighlightEmptyCiiField), typeof(bool), typeof(VesselDialog), new PropertyMetadata(false));

        /// <summary>
        /// Taken from the vessel passed in, before cloning; null means a new vessel, which skips
        /// loading performance and CII and hides the tabs.
        /// </summary>
        public int? VesselId { get; private set; }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public bool IsHighlightEmptyCiiField
        {
            get { return (bool)GetValue(IsHighlightEmptyCiiFieldProperty); }
            set { SetValue(IsHighlightEmptyCiiFieldProperty, value); }
        }

        public bool IsOriginVesselDetail { get; private set; }

        /// <summary>
        /// A clone of the vessel passed in, or a new VesselData when none is given; it is both the
        /// DataContext and what Save hands out, so the caller's object is not edited directly.
        /// </summary>
        public Types.VesselData Item { get; private set; }

        public event EventHandler<Types.VesselData> OnSaved;

        /// <summary>
        /// The tabs get the performance, performed-operation, CII and period data already in the
        /// response only when the built vessel has an id; a new vessel gets no tab data.
        /// </summary>
        public static VesselDialog CreateVesselDialog(WindowPosition windowPosition, ReadVesselResponse vesselData, Action<int?, Types.VesselData> saveVessel = null, bool isReadOnly = false)
        {
            var vessel = vesselData?.CreateVesselData();
            var dialog = new VesselDialog(windowPosition, vessel, isReadOnly, "MSG0007".ToMessage(), true);
            if (vessel?.VesselId != null)
            {
                Types.Cii.VesselCiiData cii = vesselData != null ? vesselData.CreateVesselCii() : null;
                List<Types.Cii.CiiPeriodItem> ciiPeriodItems = vesselData != null ? vesselData.CreateCiiPeriodItems() : null;
                Types.Vessel.VesselPerformanceData vesselPerformance = vesselData != null ? vesselData.CreateVesselPerformance() : null;
                List<Types.Vessel.VesselPerformedOperationInfo> vesselPerformedOperations = vesselData != null ? vesselData.CreateVesselPerformedOperationInfos() : null;
                dialog.LoadVesselPerformanceAndCii(vesselPerformance, vesselPerformedOperations, cii, ciiPeriodItems);
            }
            dialog.saveVessel = saveVessel;
            return dialog;
        }

        public static VesselDialog CreateVesselDialog(WindowPosition windowPosition, Types.VesselData vessel, bool isReadOnly = false)
        {
            var dialog = new VesselDialog(windowPosition, vessel, isReadOnly, "MSG0007".ToMessage(), true);
            if (vessel?.VesselId != null)
            {
                // No preloaded data is passed, so the performance and CII view models receive
                // nulls and load from Item themselves.
                dialog.LoadVesselPerformanceAndCii();
            }
            return dialog;
        }

        /// <summary>
        /// 운항선박 dialog를 생성한다.
        /// </summary>
        /// <param name="windowPosition"> 위도우 위치 </param>
        /// <param name="vessel"> 선박 객체 </param>
        public static VesselDialog CreateOperationVesselDialog(WindowPosition windowPosition, Types.VesselData vessel)
        {
            return new VesselDialog(windowPosition, vessel, true, "MSG0032".ToMessage(), false);
        }

        /// <summary>
        /// 계약선박 Dialog
        /// </summary>
        public static VesselDialog CreateContractVesselDialog(WindowPosition windowPosition, Types.VesselData vessel, bool isReadOnly = false)
        {
            // A read-only contract vessel gets a different header message from an editable one.
            string message = isReadOnly ? "MSG0115".ToMessage() : "MSG0046".ToMessage();

            return new VesselDialog(windowPosition, vessel, isReadOnly, message, false);
        }

        /// <summary>
        /// Hire SOA용 선박 Dialog를 생성한다.
        /// </summary>
        public static VesselDialog CreateHireSoaVesselDialog(WindowPosition windowPosition, Types.VesselData vessel, bool isReadOnly = false)
        {
            return new VesselDialog(windowPosition, vessel, isReadOnly, "MSG0157".ToMessage(), false);
        }

        /// <summary>
        /// Freight SOA용 선박 Dialog를 생성한다.
        /// </summary>
        public static VesselDialog CreateFreightSoaVesselDialog(WindowPosition windowPosition, Types.VesselData vessel, bool isReadOnly = false)
        {
            return new VesselDialog(windowPosition, vessel, isReadOnly, "MSG0158".ToMessage(), false);
        }

        /// <summary>
        /// 선박 Dialog를 생성한다.
        /// </summary>
        public VesselDialog(WindowPosition windowPosition, Types.VesselData vessel = null, bool isReadOnly = false, string headerMessage = null, bool isOriginVesselDetail = true)
        {
            // Must run first, because the rest of the constructor uses named controls such as
            // btnSave and ucVesselDetail.
            InitializeComponent();

            VesselId = vessel?.VesselId;
            IsOriginVesselDetail = isOriginVesselDetail;
            Item = (Types.VesselData)vessel?.Clone() ?? new Types.VesselData();

            // For example, isReadOnly false with WorkStatus Operation still gives a read-only
            // dialog whose Save and OK buttons are hidden below.
            var readOnly = isReadOnly || (vessel != null && vessel.WorkStatus == Types.VesselWorkStatus.Operation);

            // The detail control can be read-only even when the window is not: for example,
            // VesselRightType None with no expiration date and ImoNo set still locks the detail.
            var isDetailReadOnly = isReadOnly ||
                Item.VesselRightType != Types.VesselRightType.None ||
                (Item.VesselExpirationDate == default(DateTime) && !string.IsNullOrEmpty(Item.ImoNo));
            // default(DateTime) equals DateTime.MinValue, so a vessel without an expiration date
            // cannot print, email or save.
            var isCanPrintDetail = DateTime.MinValue != Item.VesselExpirationDate;

            if (!isCanPrintDetail)
            {
                btnSendEmail.Visibility = btnPrint.Visibility = btnSave.Visibility = Visibility.Collapsed;
            }

            // Only an existing vessel loses Save and OK; with no vessel passed in, those buttons
            // stay even when isReadOnly is true.
            if (vessel != null && readOnly)
            {
                btnSave.Visibility = btnOk.Visibility = Visibility.Collapsed;
                btnCancel.Content = "CLOSE";
            }

            DataContext = Item;

            IsReadOnly = readOnly;

            // Print data is registered before LoadDetailInfo runs, so the detail report built
            // later reads the same Item.
            ucVesselDetail.RegisterPrintData(Item);
            ucVesselDetail.IsReadOnly = isDetailReadOnly;
            ucVesselDetail.LoadDetailInfo(headerMessage, isOriginVesselDetail);

            windowPosition.Apply(this);
        }

        private void WVessel_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            // Escape is ignored while the owner is a PortalWindow and while the CII tab is
            // selected.
            if (key == Key.Escape && !(Owner is PortalWindow))
            {
                if (tcTab.SelectedItem == tiVesselCii)
                {
                    return;
                }

                Close();
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog, shown modally or not (many openers use Show); Cancel leaves Item
            // unsaved but does not undo edits on the clone.
            SetDialogResult(false);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes with true only after a successful Save; when the IMO check fails,
            // it stays open.
            if (Save())
            {
                SetDialogResult(true);
            }
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private bool Save()
        {
            var imoNo = this.Item.ImoNo;
            // A whitespace-only IMO such as "  " trims to length 0 and counts as missing.
            if (imoNo != null && imoNo.Trim().Length != 0)
            {
                // Merging by IMO comes before the callback, so the callback and OnSaved receive
                // the merged data.
                VesselInformationHelper.Merge(Item, Item.ImoNo);

                // A null OperationRemarks is saved as an empty string.
                Item.OperationRemarks = Item.OperationRemarks ?? string.Empty;

                saveVessel?.Invoke(VesselId, Item);

                SaveCii();
            }
            else
            {
                // On this path there is no callback, no CII save and no OnSaved event.
                ShowMessageDialog("MSG0026");
                ucVesselDetail.FocusImoNo();
                return false;
            }

            OnSaved?.Invoke(this, Item);

            return true;
        }

        /// <summary>
        /// Vessel Print
        /// </summary>
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            ShowReport();
        }

        private void BtnSendEmail_Click(object sender, RoutedEventArgs e)
        {
            ShowReport(true);
        }

        private void BtnExport_Click(object sender, RoutedEventArgs e)
        {
            // 출력용 report를 생성합니다.
            var report = GetVesselReport();

            if (report != null)
            {
                // Exports the selected tab's report as PDF; nothing happens when no report could
                // be built.
                ExportCommand.ShowExport(this, report, ExportFormat.Pdf, true);
            }
        }

        /// <summary>
        /// With sendReport true, the report is exported as PDF under a title that depends on the
        /// selected tab; otherwise it opens in print preview at the report's page width.
        /// </summary>
        private void ShowReport(bool sendReport = false)
        {
            var report = GetVesselReport();

            if (report != null)
            {
                if (sendReport)
                {
                    var title = GetReportTitle();
                    VesselUtility.CreateExportReport(this, report, title, null, ExportFormat.Pdf, true);
                }
                else
                {
                    PrintCommand.ShowPreview(this, report, report.PageWidth);
                }
            }
        }

        /// <summary>
        /// 선택된 탭에 따라 Report 를 생성 합니다.
        /// </summary>
        private XtraReport GetVesselReport()
        {
            // The report depends on the selected tab; null is returned when no tab matches or when
            // the voyage summary is empty, and callers then do nothing.
            if (tcTab.SelectedItem == tiVesselDetail)
            {
                return VesselDetailReport.Create(ucVesselDetail.Report);
            }

            if (tcTab.SelectedItem == tiVesselPerformance)
            {
                return PerformanceReport.Create((VesselPerformanceVM)ucVesselPerformance.DataContext);
            }

            if (tcTab.SelectedItem == tiVoyageSummary)
            {
                // The cast assumes the voyage summary control's DataContext is a
                // VoyageSummaryListVM, which ChangeVoyageSummaryListVM sets.
                var listVM = (VoyageSummaryListVM)ucVoyageSummaryList.DataContext;

                if (listVM.VoyageSummary != null)
                {
                    return VoyageSummaryListReport.Create(listVM.VoyageSummary);
                }
                else
                {
                    ShowMessageDialog("MSG0419");
                    return null;
                }
            }

            if (tcTab.SelectedItem == tiVesselCii)
            {
                // The CII view is captured as an image at this fixed size, and the report gets the
                // image together with the CII view model.
                Size size = new Size(793, 1122);
                ImageSource imageSource = ucVesselCii.GetSnapShot(size);
                return VesselCiiReport.Create((VesselCiiVM)ucVesselCii.DataContext, imageSource);
            }

            return null;
        }

        private string GetReportTitle()
        {
            if (tcTab.SelectedItem == tiVesselPerformance)
            {
                return string.Format("VESSEL {0}", "PERFORMANCE");
            }

            if (tcTab.SelectedItem == tiVoyageSummary)
            {
                return string.Format("VESSEL {0}", "VOYAGE SUMMARY");
            }

            if (tcTab.SelectedItem == tiVesselCii)
            {
                return string.Format("VESSEL {0}", "CII");
            }

            // The detail tab and any tab not matched above both fall through to the DETAIL title.
            return string.Format("VESSEL {0}", "DETAIL");
        }

        #region 선박성능

        /// <summary>
        /// 전달된 선박정보 및 성능 정보를 화면에 로드한다. 
        /// </summary>
        private void LoadVesselPerformanceAndCii(Types.Vessel.VesselPerformanceData vesselPerformance = null, List<Types.Vessel.VesselPerformedOperationInfo> vesselPerformedOperations = null, Types.Cii.VesselCiiData vesselCii = null, List<Types.Cii.CiiPeriodItem> ciiPeriodItems = null)
        {
            // Performance is loaded first, because LoadVesselPerformance rebuilds the voyage
            // summary list from the performance view model.
            LoadVesselPerformance(vesselPerformance, vesselPerformedOperations);
            LoadCii(vesselCii, ciiPeriodItems);

            // Tabs are shown only for a vessel that has an id, so a new vessel shows only the
            // detail content.
            tcTab.Visibility = VesselId != null ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnLoadVesselPerformance_Click(object sender, EventArgs e)
        {
            // Runs under a progress indicator with no arguments, so the view model is given no
            // preloaded data.
            ShowProgress(new Action(() => LoadVesselPerformance()), null);
        }

        private void LoadVesselPerformance(Types.Vessel.VesselPerformanceData vesselPerformance = null, List<Types.Vessel.VesselPerformedOperationInfo> vesselPerformedOperations = null)
        {
            VesselPerformanceVM vm = null;

            // For a new vessel, the DataContext becomes null, and the voyage summary list is then
            // cleared as well.
            if (VesselId != null)
            {
                vm = VesselInformationHelper.ReadVesselPerformance(Item);
                vm.LoadVesselPerformance(vesselPerformance, vesselPerformedOperations);
            }
            ucVesselPerformance.DataContext = vm;
            ChangeVoyageSummaryListVM();
        }

        #endregion

        #region 운항

        private void ChangeVoyageSummaryListVM()
        {
            VoyageSummaryListVM listVM = ucVoyageSummaryList.DataContext as VoyageSummaryListVM;
            // The local function captures this, so each delegate made from it has the same method
            // and target; they compare equal, which lets the -= below remove the handler added
            // earlier.
            void VoyageSummaryListVM_VoyageSummaryChanged(VoyageSummaryVM newValue) => SetVoyageSummarySize(newValue != null);

            if (listVM != null)
            {
                // The old list is detached before being replaced, so a discarded view model no
                // longer resizes the window.
                listVM.VoyageSummaryChanged -= VoyageSummaryListVM_VoyageSummaryChanged;
                ucVoyageSummaryList.DataContext = null;
            }
            if (ucVesselPerformance.DataContext is VesselPerformanceVM vm)
            {
                // The list is rebuilt from the current performance data each time; it is called
                // both after a performance load and after a CII edit.
                VoyageSummaryListVM newListVM = vm.PerformedOperations.CreateVoyageSummaryList(Item);
                newListVM.VoyageSummaryChanged += VoyageSummaryListVM_VoyageSummaryChanged;
                ucVoyageSummaryList.DataContext = newListVM;
                // Called once straight away so the layout matches the new list's current summary
                // without waiting for a change event.
                VoyageSummaryListVM_VoyageSummaryChanged(newListVM.VoyageSummary);
            }
        }

        private void WVessel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // After the user has resized the window (SizeToContent is Manual), the summary area is
            // sized as if a summary were present.
            if (SizeToContent == SizeToContent.Manual)
            {
                SetVoyageSummarySize(true);
            }
        }
        #endregion

        #region Cii
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Focus moves to the tab control each time the selection changes.
            tcTab.Focus();

            if (e.NewSelectedItem == tiVesselCii)
            {
                if (ucVesselCii.DataContext is VesselCiiVM vm)
                {
                    // A non-null EmptyCiiFields is enough to switch highlighting on, even if the
                    // list is empty.
                    if (vm.EmptyCiiFields != null)
                    {
                        IsHighlightEmptyCiiField = true;
                    }
                }

                // In promotion mode, each data tab is disabled and dimmed when selected, and the
                // promotion panel is shown.
                if (ProductFeatureController.Current.IsPromotionMode)
                {
                    SetPromotionMode(true, ucVesselCii);
                }
            }
            else if (e.NewSelectedItem == tiVesselPerformance)
            {
                if (ProductFeatureController.Current.IsPromotionMode)
                {
                    SetPromotionMode(true, ucVesselPerformance);
                }
            }
            else if (e.NewSelectedItem == tiVoyageSummary)
            {
                if (ProductFeatureController.Current.IsPromotionMode)
                {
                    SetPromotionMode(true, ucVoyageSummaryList);
                }
            }
            else if (e.NewSelectedItem == tiVesselDetail)
            {
                if (ProductFeatureController.Current.IsPromotionMode)
                {
                    // Selecting the detail tab hides the promotion panel and re-enables the
                    // buttons, but leaves tabs that were already disabled as they are.
                    SetPromotionMode(false);
                }
            }
        }

        private void LoadCii(Types.Cii.VesselCiiData vesselCii = null, List<Types.Cii.CiiPeriodItem> ciiPeriodItems = null)
        {
            VesselCiiVM cii = null;

            if (VesselId != null)
            {
                // A new CII view model is created on each load and then filled from Item plus any
                // preloaded CII data.
                cii = VesselInformationHelper.ReadVesselCii();
                cii.Load(Item, vesselCii, ciiPeriodItems);
            }
            ucVesselCii.DataContext = cii;
        }

        private void UpdateCii()
        {
            if (ucVesselCii.DataContext is VesselCiiVM data)
            {
                data.UpdateValue();
            }
        }

        private void SaveCii()
        {
            // CII is saved only when the CII feature is available and the view model reports
            // changed values.
            if (ProductFeatureController.Current.IsAvailableCII())
            {
                if (ucVesselCii.DataContext is VesselCiiVM ciiVM && ciiVM.HasChangedValue)
                {
                    ciiVM.Save();
                }
            }
        }

        private void UcVessel_CiiEditValueChanged(object sender, EventArgs e)
        {
            // A CII-related edit first rebuilds the voyage summary list and then recalculates the
            // CII values.
            ChangeVoyageSummaryListVM();
            UpdateCii();
        }
        #endregion

        #region UcVesselCii

        private void UcVesselCii_ModifyVesselDetailClick(object sender, EventArgs e)
        {
            IsHighlightEmptyCiiField = true;
            // Switching to the detail tab with highlighting on shows which detail fields the CII
            // calculation needs.
            tcTab.SelectedItem = tiVesselDetail;
        }

        private async void PromotionHyperlink_Click(object sender, RoutedEventArgs e)
        {
            // The promotion address is fetched from a service each time, and the browser opens
            // only after that request completes.
            string url = await WebRequestHelper.GetStringAsync(ServiceUrl.Get("PROMOTION"));
            BrowserHelper.Open(url);
        }

        public void SetVesselPerformanceTab()
        {
            this.tcTab.SelectedItem = this.tiVesselPerformance;
        }

        public void SetVesselCiiTab()
        {
            this.tcTab.SelectedItem = this.tiVesselCii;
        }

        private void SetPromotionMode(bool isPromotionMode, UserControl tabControl = null)
        {
            // The panel and the button bar are touched only when both elements exist.
            if (gPromotion != null && dpButtons != null)
            {
                gPromotion.Visibility = isPromotionMode ? Visibility.Visible : Visibility.Collapsed;
                dpButtons.IsEnabled = !isPromotionMode;
            }

            if (tabControl != null)
            {
                tabControl.IsEnabled = !isPromotionMode;
                // The dimmed opacity comes from the PromotionOpacity resource; otherwise the tab
                // is shown at full opacity.
                tabControl.Opacity = isPromotionMode ? (double)ResourceHelper.GetResource("PromotionOpacity") : 1.0;
            }
        }
        #endregion
        private void UcVesselDetail_HyperLinkClick(object sender, EventArgs e)
        {
            // The window closes first, and opening the origin vessel is queued on the dispatcher
            // so it runs after the close.
            Close();

            Application.Current.Dispatcher.InvokeAsync(new Action(() =>
                OpenVesselById(this.Item.OriginVesselId)));
        }

        internal static void OpenVesselById(int vesselId)
        {
            PortalNavigator.Current.OpenVessel(vesselId);
        }

        void IPortalListItemWindow.ForceClose()
        {
            // Handed to WindowCloseHelper so the portal can close this window regardless of its
            // dialog state.
            WindowCloseHelper.ForceClose(this);
        }
    }
}
