/*
 * Wires up and handles the UI events of the voyage charter contract window. ConnectLayoutEvents
 * attaches handlers to the window, the ribbon buttons, the cargo, port, brokerage and installment
 * grids, and the shipment, laycan, vessel nomination and status editors. The lifecycle handlers
 * work in order: they subscribe to notification channels on load, wait for the draft's GCS data
 * tasks before unlocking the view, offer to save pending changes on closing, and unsubscribe and
 * tear down currentDraftItem on close. Most grid and editor handlers write edited values into
 * sections of currentDraftItem, keep either/or fields consistent, or recolor cells to show which
 * value drives a calculation. Every handler reads currentDraftItem, which the Closed handler sets
 * to null.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.App.Managers;
using Jaldevo.App.Messenger;
using Jaldevo.App.Services;
using Jaldevo.App.Utils;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.FileHub;
using Jaldevo.Tramper.Dialogs.CounterParty;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Dialogs.Office;
using Jaldevo.Tramper.Dialogs.Portal.MemberInformation;
using Jaldevo.Tramper.Dialogs.Resolution;
using Jaldevo.Tramper.Dialogs.Term;
using Jaldevo.Tramper.Dialogs.VesselRef;
using Jaldevo.Tramper.Managers;
using Jaldevo.Tramper.Models.Contract;
using Jaldevo.Tramper.Models.EmploymentContract;
using Jaldevo.Tramper.Models.FreightTax;
using Jaldevo.Tramper.Models.LinerTerm;
using Jaldevo.Tramper.Models.MultiCurrency;
using Jaldevo.Tramper.Models.Operation;
using Jaldevo.Tramper.Models.Option;
using Jaldevo.Tramper.Models.Tag;
using Jaldevo.Tramper.Utils;
using Jaldevo.Tramper.ViewModels.Contract;
using Jaldevo.Tramper.ViewModels.EmploymentContract;
using Jaldevo.Tramper.ViewModels.Estimation;
using Jaldevo.Tramper.ViewModels.Operation;
using Jaldevo.Tramper.ViewModels.PortRotation;
using Jaldevo.Tramper.ViewModels.Resolution;
using Jaldevo.Tramper.ViewModels.VesselRef;
using Jaldevo.Tramper.ViewModels.Voucher;
using Jaldevo.Tramper.Windows.Draft;
using Jaldevo.Tramper.Windows.Estimation;
using Jaldevo.Tramper.Windows.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Resolution;
using Jaldevo.Tramper.Windows.Voucher;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// VoyageCharterContractWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, Dialogs.Currency.ICurrencyRateGetter
    {
        #region Layout
        /// <summary>
        /// Assigned to this in ConnectLayoutEvents; the lifecycle handlers subscribe through this
        /// alias and disable or re-enable the window around a save on close.
        /// </summary>
        private VoyageCharterContractWindow bwVoyageCharterContract;
        /// <summary>
        /// Its splash screen is hidden in the Shown handler only after both GCS data tasks of the
        /// draft item have finished.
        /// </summary>
        private DevExpress.Xpf.Core.LoadingDecorator ldLoading;
        private DevExpress.Xpf.Ribbon.RibbonControl ribbonControl;
        private DevExpress.Xpf.Bars.BarButtonItem bbiSave;
        private DevExpress.Xpf.Bars.BarButtonItem bbiSaveAs;
        private DevExpress.Xpf.Bars.BarButtonItem bbiReload;
        private DevExpress.Xpf.Bars.BarButtonItem bbiMultiCurrency;
        private DevExpress.Xpf.Bars.BarButtonItem bbiPrint;
        private DevExpress.Xpf.Bars.BarButtonItem bbiExport;
        private DevExpress.Xpf.Bars.BarButtonItem bbiSend;
        private DevExpress.Xpf.Bars.BarButtonItem bbiCopy;
        private DevExpress.Xpf.Bars.BarButtonItem bbiConvertToMulti;
        private DevExpress.Xpf.Bars.BarButtonItem bbiConvertToSingle;
        private DevExpress.Xpf.Bars.BarButtonItem bbiCreateSub;
        private DevExpress.Xpf.Bars.BarButtonItem bbiCreateHead;
        private DevExpress.Xpf.Bars.BarButtonItem bbiToVoyageSheet;
        private DevExpress.Xpf.Bars.BarButtonItem bbiToCargoReletSheet;
        private DevExpress.Xpf.Bars.BarButtonItem bbiRelatedEstimation;
        private DevExpress.Xpf.Bars.BarButtonItem bbiRelatedOperation;
        private DevExpress.Xpf.Bars.BarButtonItem bbiRelatedInvoice;
        private System.Windows.Controls.Border bReadOnlyInformationBar;
        private Jaldevo.Tramper.Controls.TwinkleButton btnEdit;
        private System.Windows.Controls.Border bNeedLegacyConfirm;
        /// <summary>
        /// Selection changes of this tab control go to TcTabControl_SelectionChanged.
        /// </summary>
        private DevExpress.Xpf.Core.DXTabControl tcTabControl;
        private Jaldevo.Tramper.Controls.Contract.ContractCharterPartyControl ccpcCharterParty;
        private Jaldevo.App.Controls.GeneralTextEdit gtRemark;
        private DevExpress.Xpf.Core.SimpleButton btnShowOldData;
        private System.Windows.Controls.ScrollViewer svScroll;
        /// <summary>
        /// The highlight methods read this grid's total summaries, so its view must keep Sum
        /// summaries for Margin and Quantity and Count summaries for Freight and AComm.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl gCargoSection;
        /// <summary>
        /// Its horizontal scrollbar is hidden once the view is wider than 1200 and shown again at
        /// 1200 or less.
        /// </summary>
        private Jaldevo.App.Controls.GeneralTableView tvCargoSection;
        private DevExpress.Xpf.Grid.GridColumn gcCargoIndex;
        private DevExpress.Xpf.Grid.GridColumn gcCargo;
        private DevExpress.Xpf.Grid.GridColumn gcLoadingPort;
        private DevExpress.Xpf.Grid.GridColumn gcLoadingPortSyncId;
        private DevExpress.Xpf.Grid.GridColumn gcDischargingPort;
        private DevExpress.Xpf.Grid.GridColumn gcDischargingPortSyncId;
        /// <summary>
        /// The column background turns light green when TvCargoSection_QuantityMarginChecked
        /// selects quantity, and is cleared when it selects margin.
        /// </summary>
        private DevExpress.Xpf.Grid.GridColumn gcQuantity;
        private DevExpress.Xpf.Grid.GridColumn gcQuantityUnit;
        /// <summary>
        /// This column and gcQuantity are never green at the same time; each pass of
        /// TvCargoSection_QuantityMarginChecked sets exactly one of them.
        /// </summary>
        private DevExpress.Xpf.Grid.GridColumn gcMargin;
        /// <summary>
        /// Freight and AComm cells are colored per row, not per column, by
        /// TvCargoSection_FreightTermTypeDecided.
        /// </summary>
        private DevExpress.Xpf.Grid.GridColumn gcFreight;
        private DevExpress.Xpf.Grid.GridColumn gcLinerTermType;
        private DevExpress.Xpf.Grid.GridColumn gcAComm;
        private System.Windows.Controls.Border bdCargoTableSyncPort;
        private Jaldevo.App.Controls.AskButton btnClearCargoItems;
        private DevExpress.Xpf.Core.SimpleButton btnAppendCargoItem;
        private DevExpress.Xpf.Core.SimpleButton btnInsertCargoItem;
        private Jaldevo.App.Controls.AskButton btnRemoveCargoItem;
        private DevExpress.Xpf.Core.SimpleButton btnMoveUpCargoItem;
        private DevExpress.Xpf.Core.SimpleButton btnMoveDownCargoItem;
        /// <summary>
        /// Port rotation grid whose index cells are colored by the loading or discharging option of
        /// each row.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl gPortSection;
        private Jaldevo.App.Controls.GeneralTableView tvPortSection;
        private DevExpress.Xpf.Grid.GridColumn gcPortIndex;
        private DevExpress.Xpf.Grid.GridColumn gcPortType;
        private DevExpress.Xpf.Grid.GridColumn gcPort;
        private DevExpress.Xpf.Grid.GridColumn gcPortSyncId;
        private DevExpress.Xpf.Grid.GridColumn gcLaytime;
        private DevExpress.Xpf.Grid.GridColumn gcDetention;
        private DevExpress.Xpf.Grid.GridColumn gcFrtTax;
        private DevExpress.Xpf.Grid.GridColumn gcLinerTerm;
        private System.Windows.Controls.Border bdPortTableSyncPort;
        private DevExpress.Xpf.Core.SimpleButton btnMoveUpPortItem;
        private DevExpress.Xpf.Core.SimpleButton btnMoveDownPortItem;
        private DevExpress.Xpf.Grid.GridControl gBrokerage;
        private Jaldevo.App.Controls.GeneralTableView tvBrokerage;
        private DevExpress.Xpf.Grid.GridColumn gcBrokerageAccount;
        private DevExpress.Xpf.Grid.GridColumn gcBrokerageRate;
        private DevExpress.Xpf.Grid.GridColumn gcBrokerageRateType;
        private Jaldevo.App.Controls.UtcDateTimeEdit dtePeriodFrom;
        private Jaldevo.App.Controls.UtcDateTimeEdit dtePeriodTo;
        private Jaldevo.App.Controls.TimeZoneComboBox cbPeriodTimeZone;
        private Jaldevo.App.Controls.GeneralSpinEdit gsMinShipment;
        private Jaldevo.App.Controls.GeneralSpinEdit gsMaxShipment;
        private System.Windows.Controls.RadioButton rbShipmentVolumeMinMax;
        private Jaldevo.App.Controls.GeneralSpinEdit gsMinShipmentVolume;
        private Jaldevo.App.Controls.GeneralSpinEdit gsMaxShipmentVolume;
        private Jaldevo.Tramper.Controls.VoyageCharterQuantityUnitTypeComboBoxEdit cbeShipmentVolumeUnitType;
        private System.Windows.Controls.RadioButton rbShipmentVolumeAbout;
        private Jaldevo.App.Controls.GeneralSpinEdit gsAboutShipmentVolume;
        private Jaldevo.Tramper.Controls.VoyageCharterQuantityUnitTypeComboBoxEdit cbeAboutShipmentVolumeUnitType;
        private Jaldevo.App.Controls.PercentSpinEdit pseAboutShipmentVolume;
        private Jaldevo.App.Controls.UtcDateTimeEdit dteLayDate;
        private Jaldevo.App.Controls.UtcDateTimeEdit dteCancelDate;
        private Jaldevo.App.Controls.TimeZoneComboBox cbLayCanTimeZone;
        private System.Windows.Controls.CheckBox cbVesselNominationNA;
        private Jaldevo.App.Controls.GeneralSpinEdit gsVesselNominationPriorDays;
        private Jaldevo.Tramper.Controls.Contract.ContractVesselNominationTypeComboBoxEdit cbeVesselNominationType;
        private Jaldevo.App.Controls.DateEdit dteVesselNominationFixedDate;
        private DevExpress.Xpf.Core.DXTabItem tiStatus;
        private System.Windows.Controls.ScrollViewer svStatus;
        private Jaldevo.Tramper.Controls.RefreshButton btnStatusRefresh;
        private Jaldevo.Tramper.Controls.Operation.WorkbookEdit weLinkedOperation;
        private Jaldevo.App.Controls.UtcDateTimeEdit dteStatusCommencedSingle;
        private Jaldevo.App.Controls.UtcDateTimeEdit dteStatusCompletedSingle;
        private DevExpress.Xpf.Editors.ButtonEdit beEmploymentContracts;
        /// <summary>
        /// Values typed here reach StatusSection only through BtnUpdateTotalQuantity_Click; the
        /// change handler only flips the manual flags.
        /// </summary>
        private Jaldevo.App.Controls.GeneralSpinEdit gseStatusTotalQuantity;
        private Jaldevo.App.Controls.GeneralSpinEdit gseStatusTotalShipmentCount;
        private DevExpress.Xpf.Core.SimpleButton btnUpdateTotalQuantity;
        /// <summary>
        /// Highlighted in light green whenever the cargo Margin sum is 15 or more.
        /// </summary>
        private Jaldevo.Tramper.Controls.ApplyCheckEdit ceIsManualQuantity;
        private Jaldevo.Tramper.Controls.ApplyCheckEdit ceIsManualShipmentCount;
        private DevExpress.Xpf.Core.SimpleButton btnInstallmentAutoDistribution;
        private Jaldevo.App.Controls.AskButton btnInstallmentClear;
        private DevExpress.Xpf.Core.SimpleButton btnInstallmentAppend;
        private DevExpress.Xpf.Core.SimpleButton btnInstallmentInsert;
        private Jaldevo.App.Controls.AskButton btnInstallmentRemove;
        private DevExpress.Xpf.Core.SimpleButton btnInstallmentMoveUp;
        private DevExpress.Xpf.Core.SimpleButton btnInstallmentMoveDown;
        /// <summary>
        /// Installment grid; its rows are ContractVoyageCharterSubTermViewModel items.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl gInstallment;
        private Jaldevo.App.Controls.GeneralTableView tvInstallment;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentNo;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentLayDate;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentCancelDate;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentNominationFrom;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentNominationTo;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentQuantity;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentLinkedOperation;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentType;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentCommenced;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentCompleted;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentStatus;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentProgress;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentVessel;
        private DevExpress.Xpf.Grid.GridColumn gcInstallmentContracts;
        private Jaldevo.App.Controls.GeneralTextEdit gteRecap;
        private Jaldevo.Tramper.Controls.AttachmentControl acAttachment;

        /// <summary>
        /// Expects every control field to be assigned before it runs. Each subscription uses +=, so
        /// calling it a second time would attach every handler twice.
        /// </summary>
        private void ConnectLayoutEvents()
        {
            bwVoyageCharterContract = this;
            // The window's own lifecycle events come first: Loaded opens subscriptions,
            // ContentRendered unlocks the view after loading, Closing offers to save, Closed
            // cleans up.
            bwVoyageCharterContract.Loaded += BwVoyageCharterContract_Loaded;
            bwVoyageCharterContract.ContentRendered += BwVoyageCharterContract_Shown;
            bwVoyageCharterContract.Closing += BwVoyageCharterContract_Closing;
            bwVoyageCharterContract.Closed += BwVoyageCharterContract_Closed;
            bwVoyageCharterContract.PreviewKeyDown += BwVoyageCharterContract_PreviewKeyDown;

            // One ItemClick handler per ribbon button, each forwarding to a single action method.
            bbiSave.ItemClick += BbiSave_ItemClick;
            bbiSaveAs.ItemClick += BbiSaveAs_ItemClick;
            bbiReload.ItemClick += BbiReload_ItemClick;
            bbiMultiCurrency.ItemClick += BbiMultiCurrency_ItemClick;
            bbiPrint.ItemClick += BbiPrint_ItemClick;
            bbiExport.ItemClick += BbiExport_ItemClick;
            bbiSend.ItemClick += BbiSend_ItemClick;
            bbiCopy.ItemClick += BbiCopy_ItemClick;
            bbiConvertToMulti.ItemClick += BbiConvertToMulti_ItemClick;
            bbiConvertToSingle.ItemClick += BbiConvertToSingle_ItemClick;
            bbiCreateSub.ItemClick += BbiCreateSub_ItemClick;
            bbiCreateHead.ItemClick += BbiCreateHead_ItemClick;
            bbiToVoyageSheet.ItemClick += BbiToVoyageSheet_ItemClick;
            bbiToCargoReletSheet.ItemClick += BbiToCargoReletSheet_ItemClick;
            bbiRelatedEstimation.ItemClick += BbiRelatedEstimation_ItemClick;
            bbiRelatedOperation.ItemClick += BbiRelatedOperation_ItemClick;
            bbiRelatedInvoice.ItemClick += BbiRelatedInvoice_ItemClick;

            tcTabControl.SelectionChanged += TcTabControl_SelectionChanged;
            btnShowOldData.Click += BtnShowOldData_Click;

            // The cargo grid reacts to cell edits by recoloring cells and syncing ports, and to
            // resizes by toggling its scrollbar.
            gCargoSection.CustomColumnDisplayText += GCargoSection_CustomColumnDisplayText;
            tvCargoSection.PreviewKeyDown += TvCargoSection_PreviewKeyDown;
            tvCargoSection.CellValueChanged += TvCargoSection_CellValueChanged;
            tvCargoSection.CustomCellAppearance += TvCargoSection_CustomCellAppearance;
            tvCargoSection.SizeChanged += TvCargoSection_SizeChanged;
            // AskButton raises both Click and CustomQuestion; the CustomQuestion handler can
            // replace the confirmation text before the user answers.
            btnClearCargoItems.Click += BtnClearCargoItems_Click;
            btnAppendCargoItem.Click += BtnAppendCargoItem_Click;
            btnInsertCargoItem.Click += BtnInsertCargoItem_Click;
            btnRemoveCargoItem.Click += BtnRemoveCargoItem_Click;
            btnRemoveCargoItem.CustomQuestion += BtnRemoveCargoItem_CustomQuestion;
            btnMoveUpCargoItem.Click += BtnMoveUpCargoItem_Click;
            btnMoveDownCargoItem.Click += BtnMoveDownCargoItem_Click;

            // The port grid gets display text, row filtering, size and cell color handlers, plus
            // up and down buttons.
            gPortSection.CustomColumnDisplayText += GPortSection_CustomColumnDisplayText;
            gPortSection.CustomRowFilter += GPortSection_CustomRowFilter;
            tvPortSection.SizeChanged += TvPortSection_SizeChanged;
            tvPortSection.CustomCellAppearance += TvPortSection_CustomCellAppearance;
            tvPortSection.PreviewKeyDown += TvPortSection_PreviewKeyDown;
            btnMoveUpPortItem.Click += BtnMoveUpPortItem_Click;
            btnMoveDownPortItem.Click += BtnMoveDownPortItem_Click;

            tvBrokerage.PreviewKeyDown += TvBrokerage_PreviewKeyDown;

            // Four date editors share UtcDateTimeEdit_PopupClosed: both period dates here and both
            // laycan dates below.
            dtePeriodFrom.PopupClosed += UtcDateTimeEdit_PopupClosed;
            dtePeriodTo.PopupClosed += UtcDateTimeEdit_PopupClosed;
            cbPeriodTimeZone.TimeZoneChanged += CbPeriodTimeZone_TimeZoneChanged;

            // Each shipment editor has a PreviewKeyDown and an EditValueChanged handler; the
            // EditValueChanged handlers write into the PartyBSection draft.
            gsMinShipment.PreviewKeyDown += GsMinShipment_PreviewKeyDown;
            gsMinShipment.EditValueChanged += GsMinShipment_EditValueChanged;
            gsMaxShipment.PreviewKeyDown += GsMaxShipment_PreviewKeyDown;
            gsMaxShipment.EditValueChanged += GsMaxShipment_EditValueChanged;
            // Both shipment volume radio buttons share RbShipmentVolumeType_Click, which clears
            // whichever representation is no longer chosen.
            rbShipmentVolumeMinMax.Click += RbShipmentVolumeType_Click;
            gsMinShipmentVolume.PreviewKeyDown += GsMinShipmentVolume_PreviewKeyDown;
            gsMinShipmentVolume.EditValueChanged += GsMinShipmentVolume_EditValueChanged;
            gsMaxShipmentVolume.PreviewKeyDown += GsMaxShipmentVolume_PreviewKeyDown;
            gsMaxShipmentVolume.EditValueChanged += GsMaxShipmentVolume_EditValueChanged;
            rbShipmentVolumeAbout.Click += RbShipmentVolumeType_Click;
            gsAboutShipmentVolume.PreviewKeyDown += GsAboutShipmentVolume_PreviewKeyDown;
            gsAboutShipmentVolume.EditValueChanged += GsAboutShipmentVolume_EditValueChanged;
            pseAboutShipmentVolume.PreviewKeyDown += PseAboutShipmentVolume_PreviewKeyDown;
            pseAboutShipmentVolume.EditValueChanged += PseAboutShipmentVolume_EditValueChanged;

            // Opening one laycan popup closes the other one; see DteLayCan_PopupOpened.
            dteLayDate.PopupOpened += DteLayCan_PopupOpened;
            dteLayDate.PopupClosed += UtcDateTimeEdit_PopupClosed;
            dteCancelDate.PopupOpened += DteLayCan_PopupOpened;
            dteCancelDate.PopupClosed += UtcDateTimeEdit_PopupClosed;
            cbLayCanTimeZone.TimeZoneChanged += CbLayCanTimeZone_TimeZoneChanged;

            // Checked and Unchecked share one handler, which reads the NA state from the view
            // model rather than from the event.
            cbVesselNominationNA.Checked += CbVesselNominationNA_CheckedChanged;
            cbVesselNominationNA.Unchecked += CbVesselNominationNA_CheckedChanged;
            cbVesselNominationNA.PreviewKeyDown += CbVesselNominationNA_PreviewKeyDown;
            gsVesselNominationPriorDays.EditValueChanged += GsVesselNominationPriorDays_EditValueChanged;
            gsVesselNominationPriorDays.PreviewKeyDown += GsVesselNominationPriorDays_PreviewKeyDown;
            dteVesselNominationFixedDate.EditValueChanged += DteVesselNominationFixedDate_EditValueChanged;
            dteVesselNominationFixedDate.PreviewKeyDown += DteVesselNominationFixedDate_PreviewKeyDown;

            // On both status date editors, Enter is swallowed on KeyDown.
            dteStatusCommencedSingle.KeyDown += PopupEdit_KeyDown;
            dteStatusCommencedSingle.PopupClosed += StatusOperationDate_PopupClosed;
            dteStatusCompletedSingle.KeyDown += PopupEdit_KeyDown;
            dteStatusCompletedSingle.PopupClosed += StatusOperationDate_PopupClosed;

            // These change handlers only flip the manual flags; the totals themselves are copied
            // by the update button.
            gseStatusTotalQuantity.EditValueChanged += GseStatusTotalQuantity_EditValueChanged;
            gseStatusTotalShipmentCount.EditValueChanged += GseStatusTotalShipmentCount_EditValueChanged;
            btnUpdateTotalQuantity.Click += BtnUpdateTotalQuantity_Click;

            // Installment buttons: auto distribution, clear, append, insert, remove and move, with
            // confirmations on clear and remove.
            btnInstallmentAutoDistribution.Click += BtnInstallmentAutoDistribution_Click;
            btnInstallmentClear.Click += BtnInstallmentClear_Click;
            btnInstallmentClear.CustomQuestion += BtnInstallmentClear_CustomQuestion;
            btnInstallmentAppend.Click += BtnInstallmentAppend_Click;
            btnInstallmentInsert.Click += BtnInstallmentInsert_Click;
            btnInstallmentRemove.Click += BtnInstallmentRemove_Click;
            btnInstallmentRemove.CustomQuestion += BtnInstallmentRemove_CustomQuestion;
            btnInstallmentMoveUp.Click += BtnInstallmentMoveUp_Click;
            btnInstallmentMoveDown.Click += BtnInstallmentMoveDown_Click;

            // Installment grid display text, cell appearance, key handling and cell edits.
            gInstallment.CustomColumnDisplayText += GInstallment_CustomColumnDisplayText;
            tvInstallment.CustomCellAppearance += TvInstallment_CustomCellAppearance;
            tvInstallment.PreviewKeyDown += TvInstallment_PreviewKeyDown;
            tvInstallment.CellValueChanged += TvInstallment_CellValueChanged;
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Runs once the window is loaded and prepares the draft item before any notification can
        /// arrive.
        /// </summary>
        private void BwVoyageCharterContract_Loaded(object sender, RoutedEventArgs e)
        {
            // Marks the OperationDraft and CargoRelet components as initialized and sets
            // GCS_SUPPORTED as the required version before any subscription is opened.
            currentDraftItem.SetInitialized(components: Components.OperationDraft | Components.CargoRelet);
            currentDraftItem.SetRequiredVersion(ContractDraftViewModel.GCS_SUPPORTED);
            // Five subscriptions are opened, one general and four typed. Each key is stored so
            // that BwVoyageCharterContract_Closed removes exactly these.
            currentSubscribeKey = SubscribeManager.AddNotificationReceiving(ReceiveUserNotificationResult);
            currentOperationSubscribeKey = SubscribeManager.AddNotificationReceiving<IOperationNotificationClient>(OperationReceiveUserNotificationResult);
            currentResolutionItemSubscribeKey = SubscribeManager.AddNotificationReceiving<IResolutionItemNotificationClient>(ResolutionItemReceiveUserNotificationResult);
            currentVoucherItemSubscribeKey = SubscribeManager.AddNotificationReceiving<IVoucherItemNotificationClient>(VoucherItemReceiveUserNotificationResult);
            currentDraftSubscribeKey = SubscribeManager.AddNotificationReceiving<IDraftItemNotificationClient>(DraftItemUserNotificationResult);
        }
        /// <summary>
        /// Runs on ContentRendered. It keeps the loading splash visible until the draft's GCS data
        /// has been loaded and initialized.
        /// </summary>
        private void BwVoyageCharterContract_Shown(object sender, EventArgs e)
        {
            // The owner's client window is minimized while data loads and set back to Normal in
            // the continuation. Both steps happen only if Window.GetWindow on the owner yields an
            // IClientWindow.
            if (Window.GetWindow(this.Owner) is IClientWindow window)
            {
                window.SetWindowState(WindowState.Minimized);
            }

            // Both tasks belong to currentDraftItem: one loads the GCS data and the other
            // initializes it.
            var tasks = new Task[]
            {
                currentDraftItem.LoadedGCSDataTask,
                currentDraftItem.InitializeGCSDataTask
            };

            // ContinueWhenAll runs the continuation once both tasks end, faulted or not. If
            // CancellationTokenSource.Token is canceled first, the continuation does not run and
            // the splash stays visible.
            var task = Task.Factory.ContinueWhenAll(tasks, (t) =>
            {
                // The continuation runs on a pool thread, so every control access is sent to the
                // UI thread through DxInvokeAsync.
                DxInvokeAsync(() =>
                {
                    // Resizing and the window are locked before the status text is set from
                    // wApp.CurrentUserStatus and the splash is hidden.
                    LockWindowResizing();
                    LockWindow(true);
                    currentDraftItem.UpdateContractStatusText(wApp.CurrentUserStatus);

                    // Hiding the splash here, after the data tasks, means the user never sees the
                    // form half loaded.
                    ldLoading.IsSplashScreenShown = false;

                    if (Window.GetWindow(this.Owner) is IClientWindow window)
                    {
                        window.SetWindowState(WindowState.Normal);
                    }
                });
            }, CancellationTokenSource.Token);
        }
        /// <summary>
        /// Asks whether to save when the draft has unsaved changes; otherwise it lets the close go
        /// ahead.
        /// </summary>
        private void BwVoyageCharterContract_Closing(object sender, CancelEventArgs e)
        {
            // With no pending changes the handler returns without touching e, so the window closes
            // normally.
            if (currentDraftItem.IsChanged == false)
                return;

            // The event args are handed to the base window before the question is asked, because
            // the answer arrives later in a callback.
            base.CancelEventArgs = e;
            // The callback receives true when the user chooses to save and false otherwise.
            ShowQuestionMessage(tvxMessages.GET("tkn_상신_전_저장_여부_확인_메시지"), (bSave) =>
            {
                if (bSave)
                {
                    // Choosing save disables the whole window while SaveAsync runs, and the
                    // callback returns without calling Close.
                    bwVoyageCharterContract.IsEnabled = false;

                    // The Save command option is set on the draft item before SaveAsync is
                    // started.
                    currentDraftItem.SetCommandOption(ContractDraftCommand.Save);

                    DxInvoke(() =>
                    {
                        // SaveAsync is started on the UI thread through DxInvoke; its continuation
                        // then handles the outcome.
                        SaveAsync()
                        .ContinueWith(t =>
                        {
                            // The window is re-enabled on success and on failure alike, before the
                            // exception is checked.
                            DxInvoke(() =>
                            {
                                bwVoyageCharterContract.IsEnabled = true;
                            });
                            // A null Exception means the save succeeded, and nothing more is
                            // shown.
                            if (t.Exception == null)
                                return;

                            try
                            {
                                // A server error carrying a ResponseMessageViewModel is formatted
                                // with its MessageKey and up to four parameters, and slots beyond
                                // MessageParameters.Count are passed as null. For example, two
                                // parameters fill slots 0 and 1 and leave 2 and 3 null.
                                ErrorHttpException errorHttpException = t.Exception.InnerException as ErrorHttpException;
                                if (errorHttpException != null && errorHttpException.ResponseViewModel is ResponseMessageViewModel messageViewModel)
                                    currentDraftItem.ShowErrorResult(string.Format(tvxMessages.GET("arg_저장_중_오류_발생_arg2_메시지"), messageViewModel.MessageKey, messageViewModel.MessageParameters.Count > 0 ? messageViewModel.MessageParameters[0] : null, messageViewModel.MessageParameters.Count > 1 ? messageViewModel.MessageParameters[1] : null, messageViewModel.MessageParameters.Count > 2 ? messageViewModel.MessageParameters[2] : null, messageViewModel.MessageParameters.Count > 3 ? messageViewModel.MessageParameters[3] : null), tvxMessages.GET("tkn_저장"));
                                else
                                    currentDraftItem.ShowErrorResult(t.Exception.InnerException.Message, tvxMessages.GET("tkn_저장"));
                            }
                            catch
                            {
                                // If building the message throws, for example because
                                // InnerException is null, the message of the outer
                                // AggregateException is shown instead.
                                currentDraftItem.ShowErrorResult(t.Exception.Message, tvxMessages.GET("tkn_저장"));
                            }
                        });
                    });
                    return;
                }
                // Declining the save marks the window as closed and calls Close again.
                base.IsClosed = true;
                Close();
            });
        }
        /// <summary>
        /// Releases everything BwVoyageCharterContract_Loaded set up and then discards the draft
        /// item.
        /// </summary>
        private void BwVoyageCharterContract_Closed(object sender, EventArgs e)
        {
            // Removes the five keys in the same order they were added on load.
            SubscribeManager.RemoveNotificationReceiving(currentSubscribeKey);
            SubscribeManager.RemoveNotificationReceiving(currentOperationSubscribeKey);
            SubscribeManager.RemoveNotificationReceiving(currentResolutionItemSubscribeKey);
            SubscribeManager.RemoveNotificationReceiving(currentVoucherItemSubscribeKey);
            SubscribeManager.RemoveNotificationReceiving(currentDraftSubscribeKey);
            // Waits synchronously on NDraftManager.ReloadDraftsItem(0) before the draft item is
            // terminated.
            NDraftManager.ReloadDraftsItem(0).GetAwaiter().GetResult();

            // The manager is terminated before the field is cleared. From here on currentDraftItem
            // is null for any handler that still runs.
            ManagerBase.TerminateManager(currentDraftItem);
            currentDraftItem = null;
        }
        /// <summary>
        /// F5 reloads only while the Reload button is enabled, so the shortcut follows the same
        /// rule as the ribbon button.
        /// </summary>
        private void BwVoyageCharterContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (bbiReload.IsEnabled == true && e.Key == Key.F5)
                ReloadAsync();
        }

        /// <summary>
        /// Each ribbon handler only forwards to one action method of the window. The Task returned
        /// by SaveAsync is not awaited here.
        /// </summary>
        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAsync();
        }
        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReloadAsync();
        }
        private void BbiMultiCurrency_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditMultiCurrency();
        }
        private void BbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }
        private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export();
        }
        private void BbiSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            Send();
        }
        private void BbiCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Copy();
        }

        private void BbiConvertToMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConvertToMultiCurrencyAsync();
        }
        private void BbiConvertToSingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConvertToSingleCurrency();
        }

        private void BbiCreateSub_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateSubDraft();
        }
        private void BbiCreateHead_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateHeadDraftAsync();
        }
        private void BbiToVoyageSheet_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConvertToVoyageSheet();
        }
        private void BbiToCargoReletSheet_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConvertToCargoReletSheet();
        }
        private void BbiRelatedEstimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenRelatedEstimation();
        }
        private void BbiRelatedOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenRelatedOperationAsync();
        }
        private void BbiRelatedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenRelatedInvoice();
        }
        private void BbiSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// For each of the two status date editors that is not the sender, sets up its popup
        /// extension. When the sender is some other editor, both are set up.
        /// </summary>
        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (!sender.Equals(dteStatusCommencedSingle))
                dteStatusCommencedSingle.SetupPopupExtension();
            if (!sender.Equals(dteStatusCompletedSingle))
                dteStatusCompletedSingle.SetupPopupExtension();
        }

        /// <summary>
        /// The mirror of PopupBaseEdit_EditorActivated: it releases the popup extension of each
        /// status date editor that did not raise the event.
        /// </summary>
        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (!sender.Equals(dteStatusCommencedSingle))
                dteStatusCommencedSingle.ReleasePopupExtension();
            if (!sender.Equals(dteStatusCompletedSingle))
                dteStatusCompletedSingle.ReleasePopupExtension();
        }

        /// <summary>
        /// Marks Enter as handled so that the key does not act on the popup editor.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                e.Handled = true;
        }

        /// <summary>
        /// Lets only one laycan popup stay open at a time. The two directions differ in what they
        /// do to the other editor's popup extension.
        /// </summary>
        private void DteLayCan_PopupOpened(object sender, RoutedEventArgs e)
        {
            UtcDateTimeEdit edit = sender as UtcDateTimeEdit;
            // Opening the lay date sets up the cancel date's popup extension and closes the cancel
            // date popup.
            if (edit == dteLayDate)
            {
                dteCancelDate.SetupPopupExtension();
                dteCancelDate.IsPopupOpen = false;
            }
            else if (edit == dteCancelDate)
            {
                // Opening the cancel date releases the lay date's popup extension and closes the
                // lay date popup.
                dteLayDate.ReleasePopupExtension();
                dteLayDate.IsPopupOpen = false;
            }
        }

        /// <summary>
        /// Clears the cargo rows but always keeps the first one.
        /// </summary>
        private void BtnClearCargoItems_Click(object sender, RoutedEventArgs e)
        {
            // Counting down from the last position to 1 leaves row 0 in place, the same row that
            // BtnRemoveCargoItem_Click refuses to delete.
            for (int i = gCargoSection.ItemsSource.As<ContractVoyageCharterCargoViewModel>().Count - 1; i >= 1; i--)
                gCargoSection.ItemsSource.As<ContractVoyageCharterCargoViewModel>().Remove(i);
        }

        /// <summary>
        /// Appends a cargo row and opens the Cargo cell of the last visible row for typing.
        /// </summary>
        private void BtnAppendCargoItem_Click(object sender, RoutedEventArgs e)
        {
            // The row is added on the grid itself; the focus steps below then move to it.
            gCargoSection.AddNewRow();

            // Maps the last visible index to its row handle. For example, with 4 visible rows it
            // takes the handle at index 3.
            int lastRowIndex = gCargoSection.DataControl.GetItemHandle(gCargoSection.VisibleRowCount - 1);
            gCargoSection.View.FocusedRowHandle = lastRowIndex;

            // Focus goes to the Cargo column, and ShowEditor opens the in-place editor right away.
            gCargoSection.View.FocusedColumn = gcCargo;
            gCargoSection.View.ShowEditor();
        }

        /// <summary>
        /// Adds a row through the view without moving the focused row first, then opens the Loading
        /// Port cell instead of Cargo.
        /// </summary>
        private void BtnInsertCargoItem_Click(object sender, RoutedEventArgs e)
        {
            gCargoSection.View.AddNewRow();
            gCargoSection.View.FocusedColumn = gcLoadingPort;
            gCargoSection.View.ShowEditor();
        }

        /// <summary>
        /// Removes the focused cargo row after the AskButton confirmation. The first row can never
        /// be removed.
        /// </summary>
        private async void BtnRemoveCargoItem_Click(object sender, RoutedEventArgs e)
        {
            // Returns at once whenever IsAccepted is true.
            if (btnRemoveCargoItem.IsAccepted) return;

            // Row handle 0 is the first cargo row. It is refused with an error message and left in
            // place.
            if (gCargoSection.View.FocusedRowHandle == 0)
            {
                ShowErrorMessage("첫번째 행은 삭제할 수 없습니다.");
                return;
            }
            // Rows marked IsManageItem are removed from the bound collection by Id. Other rows are
            // deleted through the grid view by handle.
            ContractVoyageCharterCargoViewModel viewModel = gCargoSection.View.GetFocusedRowData().As<ContractVoyageCharterCargoViewModel>();
            if (viewModel != null && viewModel.IsManageItem)
                gCargoSection.ItemsSource.As<ContractVoyageCharterCargoViewModel>().Remove(viewModel.Id);
            else
                gCargoSection.View.DeleteRow(gCargoSection.View.FocusedRowHandle);
        }

        /// <summary>
        /// For a focused row marked IsManageItem, replaces the default confirmation text with one
        /// that names the row's cargo. Other rows keep the default question.
        /// </summary>
        private void BtnRemoveCargoItem_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            ContractVoyageCharterCargoViewModel viewModel = gCargoSection.View.GetFocusedRowData().As<ContractVoyageCharterCargoViewModel>();
            if (viewModel != null && viewModel.IsManageItem)
                e.Message = $"{viewModel.Cargo.GetIfNullDefalutText()} Cargo 행의 자동연계 항목을 삭제하면\n문구생성 기능에서 항목 변경이나 추가가 발생할 수 있습니다.\n삭제하시겠습니까?";
        }

        /// <summary>
        /// Removes every installment row, including the first, with tooltips suspended during the
        /// removal.
        /// </summary>
        private void BtnInstallmentClear_Click(object sender, RoutedEventArgs e)
        {
            // Tooltips are switched off before the removals and back on afterwards, so they are
            // not shown while rows disappear.
            tvInstallment.ShowTooltip = false;
            // Counts down from the last position to 0.
            for (int i = gInstallment.ItemsSource.As<ContractVoyageCharterSubTermViewModel>().Count - 1; i >= 0; i--)
                gInstallment.ItemsSource.As<ContractVoyageCharterSubTermViewModel>().Remove(i);

            tvInstallment.ShowTooltip = true;
        }

        /// <summary>
        /// Appends an installment row and opens its Lay Date cell, using the same handle lookup as
        /// the cargo append.
        /// </summary>
        private void BtnInstallmentAppend_Click(object sender, RoutedEventArgs e)
        {
            gInstallment.AddNewRow();

            // The row handle of the last visible row, which is where the appended row is expected
            // to appear.
            int lastRowIndex = gInstallment.DataControl.GetItemHandle(gInstallment.VisibleRowCount - 1);
            gInstallment.View.FocusedRowHandle = lastRowIndex;

            gInstallment.View.FocusedColumn = gcInstallmentLayDate;
            gInstallment.View.ShowEditor();
        }

        /// <summary>
        /// Adds an installment row through the view and opens its Lay Date cell without moving the
        /// focused row first.
        /// </summary>
        private void BtnInstallmentInsert_Click(object sender, RoutedEventArgs e)
        {
            gInstallment.View.AddNewRow();
            gInstallment.View.FocusedColumn = gcInstallmentLayDate;
            gInstallment.View.ShowEditor();
        }

        /// <summary>
        /// Removes the focused installment row by Id. Unlike the cargo grid, no row is protected.
        /// </summary>
        private void BtnInstallmentRemove_Click(object sender, RoutedEventArgs e)
        {
            // Returns at once whenever IsAccepted is true, as in the cargo remove handler.
            if (btnInstallmentRemove.IsAccepted) return;

            ContractVoyageCharterSubTermViewModel viewModel = gInstallment.View.GetFocusedRowData().As<ContractVoyageCharterSubTermViewModel>();
            // With no focused row, nothing is removed.
            if (viewModel != null)
                gInstallment.ItemsSource.As<ContractVoyageCharterSubTermViewModel>().Remove(viewModel.Id);
        }

        /// <summary>
        /// For a focused row marked IsManageItem, sets the confirmation text to name the row's
        /// InstallmentRowIndex. Other rows keep the default question.
        /// </summary>
        private void BtnInstallmentRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            ContractVoyageCharterSubTermViewModel viewModel = gInstallment.View.GetFocusedRowData().As<ContractVoyageCharterSubTermViewModel>();
            if (viewModel != null && viewModel.IsManageItem)
                e.Message = $"{viewModel.InstallmentRowIndex} 행의 자동연계 항목을 삭제하시겠습니까?";
        }

        /// <summary>
        /// Appends one new installment for each row currently visible, numbered from Installment#1,
        /// then opens the Lay Date of the first row.
        /// </summary>
        private void BtnInstallmentAutoDistribution_Click(object sender, RoutedEventArgs e)
        {
            // VisibleRowCount is read once before Times starts, so rows added inside the loop do
            // not extend it. For example, 3 visible rows add Installment#1 to Installment#3 and
            // leave 6 rows; 0 visible rows add nothing.
            gInstallment.VisibleRowCount.Times((i) =>
            {
                ContractVoyageCharterSubTermViewModel viewModel = new ContractVoyageCharterSubTermViewModel()
                {
                    InstallmentRowIndex = $"Installment#{(i + 1)}"
                };
                // Only InstallmentRowIndex is set; every other field of the new sub-term keeps its
                // default.
                gInstallment.ItemsSource.As<ContractVoyageCharterSubTermViewModel>().Add(viewModel);
            });

            // Focus goes to row handle 0 and its Lay Date cell, not to the first appended row.
            gInstallment.View.FocusedRowHandle = 0;
            gInstallment.View.FocusedColumn = gcInstallmentLayDate;
            gInstallment.View.ShowEditor();
        }
        #region Port Grid
        /// <summary>
        /// Shortens the Loading Port and Discharging Port display text of the port grid to a single
        /// letter.
        /// </summary>
        private void GPortSection_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "PortRotaion.LoadingPort" ||
                e.Column.FieldName == "PortRotaion.DischargingPort")
            {
                if (e.Value != null && e.Value is string)
                {
                    // "Loading" shows as L, "Discharging" as D, and any other non-empty string
                    // shows its first character. Null, non-string and empty values keep the grid's
                    // default text.
                    if (((string)e.Value) == "Loading")
                        e.DisplayText = "L";
                    else if (((string)e.Value) == "Discharging")
                        e.DisplayText = "D";
                    else if (((string)e.Value).Length > 0)
                        e.DisplayText = ((string)e.Value).Substring(0, 1);
                }
            }
        }

        /// <summary>
        /// Same rule as TvPortSection_SizeChanged: the horizontal scrollbar is hidden only when the
        /// new width is over 1200.
        /// </summary>
        private void TvCargoSection_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For example, a width of 1200 shows the scrollbar and 1201 hides it.
            if (e.NewSize.Width > 1200)
                tvCargoSection.HorizontalScrollbarVisibility = System.Windows.Visibility.Hidden;
            else
                tvCargoSection.HorizontalScrollbarVisibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Toggles the port grid's horizontal scrollbar on the same 1200 width threshold as the
        /// cargo grid.
        /// </summary>
        private void TvPortSection_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width > 1200)
                tvPortSection.HorizontalScrollbarVisibility = System.Windows.Visibility.Hidden;
            else
                tvPortSection.HorizontalScrollbarVisibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Colors only the index column of the port grid by the kind of port in the row.
        /// </summary>
        private void TvPortSection_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // The row is fetched for every cell before the column check. The row handle is
            // converted to a row index before GetRow is called.
            ContractVoyageCharterPortRotationViewModel viewModel = (ContractVoyageCharterPortRotationViewModel)gPortSection.View.GetRow(e.DataControl.GetRowIndexByHandle(e.RowHandle));
            // Cells in any other column, and rows that resolve to null, keep their default
            // appearance.
            if (e.Column == gcPortIndex)
            {
                if (viewModel != null)
                {
                    // Blue when the loading port is the default loading option object, violet when
                    // the discharging port is the default discharged option, crimson otherwise.
                    // Loading is checked first.
                    if (viewModel.PortRotaion.LoadingPort == ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_LOADING)
                        e.CellOption.Foreground = new SolidColorBrush(Colors.Blue);
                    else if (viewModel.PortRotaion.DischargingPort == ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_DISCHARGED)
                        e.CellOption.Foreground = new SolidColorBrush(Colors.Violet);
                    else
                        e.CellOption.Foreground = new SolidColorBrush(Colors.Crimson);
                }
            }
        }

        private void TvCargoSection_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
        }

        /// <summary>
        /// Re-runs the cargo highlights and status quantity when Margin, Quantity, LinerTermType or
        /// AComm change, and syncs ports when a port's sync id changes.
        /// </summary>
        private void TvCargoSection_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Each column branch repaints only when that column is the grid's current column, that
            // is, when the user is editing it. Values changed in code for other cells do not
            // repaint.
            if (e.Column == gcMargin)
            {
                // Both highlight passes run together: first the column-level Quantity/Margin pass,
                // then the per-row Freight/AComm pass.
                if (e.DataControl.CurrentColumn == gcMargin)
                {
                    TvCargoSection_QuantityMarginChecked(gCargoSection);
                    TvCargoSection_FreightTermTypeDecided(gCargoSection);
                }
                // Called on every Margin change, whichever column is current, so the status
                // quantity follows margin edits made in code too.
                SetCargoStatusQuantity();
            }
            else if (e.Column == gcQuantity)
            {
                if (e.DataControl.CurrentColumn == gcQuantity)
                {
                    TvCargoSection_QuantityMarginChecked(gCargoSection);
                    TvCargoSection_FreightTermTypeDecided(gCargoSection);
                }
                SetCargoStatusQuantity();
            }
            else if (e.Column == gcLinerTermType)
            {
                // A liner term change can move the per-row highlight between Freight and AComm, so
                // both passes run again.
                if (e.DataControl.CurrentColumn == gcLinerTermType)
                {
                    TvCargoSection_QuantityMarginChecked(gCargoSection);
                    TvCargoSection_FreightTermTypeDecided(gCargoSection);
                }
            }
            else if (e.Column == gcAComm)
            {
                if (e.DataControl.CurrentColumn == gcAComm)
                {
                    TvCargoSection_QuantityMarginChecked(gCargoSection);
                    TvCargoSection_FreightTermTypeDecided(gCargoSection);
                }
            }
            else if (e.Column == gcLoadingPortSyncId)
            {
                // The change arrives on the sync id column, but the port sync runs only while the
                // visible Loading Port column is current, that is, when the user picked the port.
                if (e.DataControl.CurrentColumn == gcLoadingPort)
                {
                    // The focused row is used as the changed row. Its handle is converted to an
                    // index before GetRow is called.
                    int currentFocusedRowHandle = tvCargoSection.FocusedRowHandle;
                    ContractVoyageCharterCargoViewModel viewModel = (ContractVoyageCharterCargoViewModel)gCargoSection.View.GetRow(e.DataControl.GetRowIndexByHandle(currentFocusedRowHandle));
                    // "LOADING" selects the loading branch of TvLoadingDischargingPort_TryUpdate.
                    TvLoadingDischargingPort_TryUpdate("LOADING", viewModel);
                }
            }
            else if (e.Column == gcDischargingPortSyncId)
            {
                // Same as the loading case: the sync runs only when the edit came from the
                // Discharging Port column.
                if (e.DataControl.CurrentColumn == gcDischargingPort)
                {
                    int currentFocusedRowHandle = tvCargoSection.FocusedRowHandle;
                    ContractVoyageCharterCargoViewModel viewModel = (ContractVoyageCharterCargoViewModel)gCargoSection.View.GetRow(e.DataControl.GetRowIndexByHandle(currentFocusedRowHandle));
                    TvLoadingDischargingPort_TryUpdate("DISCHARGING", viewModel);
                }
            }
        }
        /// <summary>
        /// Decides whether Quantity or Margin is the highlighted cargo column, and highlights the
        /// manual-quantity checkbox for large margins.
        /// </summary>
        private void TvCargoSection_QuantityMarginChecked(GridControl grid)
        {
            // Reads the Sum total summaries of Margin and Quantity. The "as double?" cast yields
            // null when a summary holds no numeric value, and the test below treats null like an
            // empty sum.
            double? marginSum = grid.View.TotalSummary.Where(item => item.FieldName == "Margin" && item.SummaryType == DevExpress.Data.SummaryItemType.Sum).FirstOrDefault().SummaryValue as double?;
            double? quantitySum = grid.View.TotalSummary.Where(item => item.FieldName == "Quantity" && item.SummaryType == DevExpress.Data.SummaryItemType.Sum).FirstOrDefault().SummaryValue as double?;

            //Margin총합 0이고 Quantity총합 0보다 크면 
            if (
                ((marginSum == 0.0 && currentDraftItem.CargoSection.Count > 0) || marginSum == null) &&
                (quantitySum > 0.0 || quantitySum == null)
                )
            {
                // Example: a margin sum of 0 with one cargo row and a quantity sum of 5000
                // highlights Quantity, and so does a missing margin sum. A margin sum of 0 with an
                // empty CargoSection does not.
                gcQuantity.Background = new SolidColorBrush(Colors.LightGreen);

                gcMargin.Background = null;
            }
            //Margin총합이 0보다 크고 Quantity총합이 0이면
            else
            {
                // Example: a margin sum of 10 fails the first test. A missing margin sum with a
                // quantity sum of 0 fails the second. Both highlight Margin.
                gcQuantity.Background = null;

                gcMargin.Background = new SolidColorBrush(Colors.LightGreen);
            }

            //Margin총합이 15%이상이면 IsManualQuantity를 강조.
            if (marginSum >= 15.0)
            {
                // A null margin sum compares false with 15.0, so it clears the highlight just as
                // 14.9 does. A sum of 15 or more sets it.
                ceIsManualQuantity.Background = new SolidColorBrush(Colors.LightGreen);
            }
            else
            {
                ceIsManualQuantity.Background = null;
            }
        }
        /// <summary>
        /// Picks, row by row, whether the Freight or the AComm cell is highlighted, based on
        /// LinerTermType and on how many values each column holds.
        /// </summary>
        private void TvCargoSection_FreightTermTypeDecided(GridControl grid)
        {
            // The first pass clears the Freight background of every visible row. Rows whose liner
            // term matches no branch below end with Freight unhighlighted.
            for (int i = 0; i < grid.VisibleRowCount; i++)
            {
                int rowHandle = grid.DataControl.GetItemHandle(i);
                grid.View.GetCellElementByRowHandle(rowHandle, gcFreight);
                grid.View.GetCellElementByRowHandle(rowHandle, gcFreight).Background = null;
            }

            // Count summaries of the Freight and AComm columns, made into ints by ToSafeInt32.
            // They are used only to break the tie for rows with liner term 10.
            int freightCount = grid.View.TotalSummary.Where(item => item.FieldName == "Freight" && item.SummaryType == DevExpress.Data.SummaryItemType.Count).FirstOrDefault().SummaryValue.ToSafeInt32();
            int acommCount = grid.View.TotalSummary.Where(item => item.FieldName == "AComm" && item.SummaryType == DevExpress.Data.SummaryItemType.Count).FirstOrDefault().SummaryValue.ToSafeInt32();

            // Visible index i picks the row data, while its row handle addresses the cell
            // elements.
            for (int i = 0; i < grid.VisibleRowCount; i++)
            {
                int rowHandle = grid.DataControl.GetItemHandle(i);

                // LinerTermType is compared as an int. At 40 or above Freight is highlighted, at
                // 20 AComm is, and at 10 the column counts decide. Any other value leaves Freight
                // cleared and AComm unchanged.
                if (((int)grid.View.GetRow(i).As<ContractVoyageCharterCargoViewModel>().LinerTermType) >= 40)
                {
                    grid.View.GetCellElementByRowHandle(rowHandle, gcFreight).Background = new SolidColorBrush(Colors.LightGreen);
                    grid.View.GetCellElementByRowHandle(rowHandle, gcAComm).Background = null;
                }
                else if (((int)grid.View.GetRow(i).As<ContractVoyageCharterCargoViewModel>().LinerTermType) == 20)
                {
                    // At 20, AComm is highlighted and Freight stays clear.
                    grid.View.GetCellElementByRowHandle(rowHandle, gcFreight).Background = null;
                    grid.View.GetCellElementByRowHandle(rowHandle, gcAComm).Background = new SolidColorBrush(Colors.LightGreen);
                }
                else if (((int)grid.View.GetRow(i).As<ContractVoyageCharterCargoViewModel>().LinerTermType) == 10)
                {
                    // Example: 3 counted Freight values against 1 AComm value highlights Freight.
                    // With equal counts, such as 2 and 2, AComm is highlighted.
                    if (acommCount < freightCount)
                    {
                        grid.View.GetCellElementByRowHandle(rowHandle, gcFreight).Background = new SolidColorBrush(Colors.LightGreen);
                        grid.View.GetCellElementByRowHandle(rowHandle, gcAComm).Background = null;
                    }
                    else
                    {
                        grid.View.GetCellElementByRowHandle(rowHandle, gcFreight).Background = null;
                        grid.View.GetCellElementByRowHandle(rowHandle, gcAComm).Background = new SolidColorBrush(Colors.LightGreen);
                    }
                }
            }
        }

        /// <summary>
        /// Links a cargo row's loading or discharging port to every port rotation entry holding the
        /// same synced port, through EntityLibrary.Syncer. Any type string other than "LOADING" or
        /// "DISCHARGING" does nothing.
        /// </summary>
        private void TvLoadingDischargingPort_TryUpdate(string loadingDischargingType, ContractVoyageCharterCargoViewModel viewModel)
        {
            switch (loadingDischargingType)
            {
                case "LOADING":
                    // A SyncId of 0 or below skips the whole lookup, so a port without a sync id
                    // is never linked.
                    if (viewModel.LoadingPort.SyncId > 0)
                    {
                        // Results are collected first and handed over in one call after the loop.
                        var results = new List<SyncResult>();
                        // Scans every entry of the draft's PortRotationSection, not only the
                        // visible grid rows.
                        foreach (var portRotationViewModel in currentDraftItem.PortRotationSection)
                        {
                            // Entries holding either default port option object are skipped, so
                            // only real ports are compared.
                            if (portRotationViewModel.PortRotaion.LoadingPort != ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_LOADING &&
                                portRotationViewModel.PortRotaion.LoadingPort != ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_DISCHARGED)
                            {
                                // Each matching entry adds its own result. A port that appears
                                // twice in the rotation gives two results.
                                if (portRotationViewModel.PortRotaion.LoadingPort.Port.SyncId == viewModel.LoadingPort.SyncId)
                                {
                                    // Each SyncResult pairs the cargo's LoadingPort object, the
                                    // PropertyInfo of its Port property found by reflection, and
                                    // the Port value of the rotation entry.
                                    var syncResult = new SyncResult(viewModel.LoadingPort, viewModel.LoadingPort.GetType().GetProperty(nameof(viewModel.LoadingPort.Port)), portRotationViewModel.PortRotaion.LoadingPort.Port);
                                    results.Add(syncResult);
                                }
                            }
                        }

                        // The collected results go to EntityLibrary.Syncer in one Stack call, even
                        // when no entry matched.
                        EntityLibrary.Syncer.Stack(results);
                    }
                    break;
                case "DISCHARGING":
                    // Same lookup for the discharging port, comparing the DischargingPort of each
                    // rotation entry.
                    if (viewModel.DischargingPort.SyncId > 0)
                    {
                        var results = new List<SyncResult>();
                        foreach (var portRotationViewModel in currentDraftItem.PortRotationSection)
                        {
                            if (portRotationViewModel.PortRotaion.DischargingPort != ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_LOADING &&
                                portRotationViewModel.PortRotaion.DischargingPort != ContractPortRotationDraftViewModel.PORT_OPTION_DEFAULT_DISCHARGED)
                            {
                                if (portRotationViewModel.PortRotaion.DischargingPort.Port.SyncId == viewModel.DischargingPort.SyncId)
                                {
                                    var syncResult = new SyncResult(viewModel.DischargingPort, viewModel.DischargingPort.GetType().GetProperty(nameof(viewModel.DischargingPort.Port)), portRotationViewModel.PortRotaion.DischargingPort.Port);
                                    results.Add(syncResult);
                                }
                            }
                        }

                        // Discharging matches are stacked in a single call, just as in the loading
                        // branch.
                        EntityLibrary.Syncer.Stack(results);
                    }
                    break;
            }
        }
        #endregion
        #region Brokerage Grid
        /// <summary>
        /// Shows the IsInstallment flag of the installment grid as Yes or No.
        /// </summary>
        private void GInstallment_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "IsInstallment")
            {
                // Null and non-bool values keep the grid's default display text.
                if (e.Value != null && e.Value is bool)
                {
                    if (((bool)e.Value) == true)
                        e.DisplayText = "Yes";
                    else
                        e.DisplayText = "No";
                }
            }
        }
        #endregion
        #region ShipmentVolume
        /// <summary>
        /// Resets the shipment editors' backgrounds and clears the draft's cached cargo summary
        /// bounds. Every shipment change handler calls it last.
        /// </summary>
        void SetCargoVolumeDefaultBackground()
        {
            // All six shipment editors are cleared, whichever one changed.
            gsMinShipment.Background = null;
            gsMaxShipment.Background = null;
            gsMinShipmentVolume.Background = null;
            gsMaxShipmentVolume.Background = null;
            gsAboutShipmentVolume.Background = null;
            pseAboutShipmentVolume.Background = null;

            // The four cargo summary bounds, quantity and margin minimum and maximum, are set to
            // null, so they no longer hold values from before this change.
            currentDraftItem.CargoSummaryQuantityMax = null;
            currentDraftItem.CargoSummaryQuantityMin = null;
            currentDraftItem.CargoSummaryMarginMax = null;
            currentDraftItem.CargoSummaryMarginMin = null;
        }

        /// <summary>
        /// Copies the minimum shipment volume into the PartyBSection draft. The draft is reached by
        /// casting PartyBSection to the voyage charter party view model.
        /// </summary>
        private void GsMinShipmentVolume_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            // The editor's value is copied as is, null included.
            draft.MinShipmentQuantity = gsMinShipmentVolume.Value;

            SetCargoVolumeDefaultBackground();
        }

        /// <summary>
        /// Copies the maximum shipment volume into the draft, mirroring the minimum handler.
        /// </summary>
        private void GsMaxShipmentVolume_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            draft.MaxShipmentQuantity = gsMaxShipmentVolume.Value;

            SetCargoVolumeDefaultBackground();
        }
        /// <summary>
        /// Shipment units의 Option이 None일 경우에는 Unit에 적힌 값만 입력되도록 fixed.
        /// </summary>
        private void GsMinShipment_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A minimum edit recomputes ShipmentVolumeMaxValue. CalculatedRevertedValue gets the
            // minimum pair first and the maximum pair second, each pairing a value type with the
            // editor value.
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            draft.ShipmentVolumeMaxValue = gsMaxShipment.Value.CalculatedRevertedValue(new Tuple<EntityLibrary.DefaultValueType, double?>(draft.ShipmentVolumeMinValueType, gsMinShipment.Value), new Tuple<EntityLibrary.DefaultValueType, double?>(draft.ShipmentVolumeMaxValueType, gsMaxShipment.Value));

            // For each side whose value type is None, the editor value is written back through
            // ToSafeDouble().Truncate(). Writing a changed value can raise EditValueChanged on
            // that editor again.
            if (draft.ShipmentVolumeMinValueType == EntityLibrary.DefaultValueType.None)
                gsMinShipment.Value = gsMinShipment.Value.ToSafeDouble().Truncate();
            if (draft.ShipmentVolumeMaxValueType == EntityLibrary.DefaultValueType.None)
                gsMaxShipment.Value = gsMaxShipment.Value.ToSafeDouble().Truncate();

            // The backgrounds and cached cargo bounds are reset after the draft and the editors
            // are updated.
            SetCargoVolumeDefaultBackground();
        }

        /// <summary>
        /// Shipment units의 Option이 None일 경우에는 Unit에 적힌 값만 입력되도록 fixed.
        /// </summary>
        private void GsMaxShipment_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The mirror of GsMinShipment_EditValueChanged: a maximum edit recomputes
            // ShipmentVolumeMinValue, with the maximum pair passed first.
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            draft.ShipmentVolumeMinValue = gsMinShipment.Value.CalculatedRevertedValue(new Tuple<EntityLibrary.DefaultValueType, double?>(draft.ShipmentVolumeMaxValueType, gsMaxShipment.Value), new Tuple<EntityLibrary.DefaultValueType, double?>(draft.ShipmentVolumeMinValueType, gsMinShipment.Value));

            // Both sides are truncated here as well, whichever editor changed.
            if (draft.ShipmentVolumeMinValueType == EntityLibrary.DefaultValueType.None)
                gsMinShipment.Value = gsMinShipment.Value.ToSafeDouble().Truncate();
            if (draft.ShipmentVolumeMaxValueType == EntityLibrary.DefaultValueType.None)
                gsMaxShipment.Value = gsMaxShipment.Value.ToSafeDouble().Truncate();

            SetCargoVolumeDefaultBackground();
        }

        /// <summary>
        /// Copies the about shipment volume into the draft's ShipmentVolume.
        /// </summary>
        private void GsAboutShipmentVolume_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            draft.ShipmentVolume = gsAboutShipmentVolume.Value;

            SetCargoVolumeDefaultBackground();
        }

        /// <summary>
        /// Shared by both radio buttons. It keeps only one representation of shipment volume,
        /// either min/max or about, by clearing the other one.
        /// </summary>
        private void RbShipmentVolumeType_Click(object sender, RoutedEventArgs e)
        {
            // The choice is read from draft.ShipmentVolumeType, not from the radio button that was
            // clicked.
            var draft = (currentDraftItem.PartyBSection as ContractVoyageCharterPartyDraftViewModel);
            // In the about type, both min/max editors and the draft's min and max quantities are
            // cleared.
            if (draft.ShipmentVolumeType == ContractVoyageCharterPartyDraftViewModel.SHIPMENT_VOLUME_TYPE_ABOUT)
            {
                // The editors are cleared before the draft fields. Each editor clear can raise its
                // change handler, which writes null into the draft as well.
                gsMinShipmentVolume.Value = null;
                gsMaxShipmentVolume.Value = null;
                draft.MaxShipmentQuantity = null;
                draft.MinShipmentQuantity = null;
            }
            else
            {
                // In any other type, the about volume, its percentage, ShipmentVolume and
                // ShipmentVolumeType itself are all set to null.
                gsAboutShipmentVolume.Value = null;
                pseAboutShipmentVolume.Value = null;
                draft.ShipmentVolume = null;
                draft.ShipmentVolumeType = null;
            }
        }
        #endregion
        #region Laycan
        private void CbLayCanTimeZone_TimeZoneChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
        }
        #endregion

        #region SubBrokerage
        /// <summary>
        /// Enter closes the open brokerage cell editor and is marked handled, so the grid's own
        /// Enter handling does not run.
        /// </summary>
        private void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                tvBrokerage.HideEditor();

                e.Handled = true;
            }
        }
        #endregion

        #region Vessel Nomination
        /// <summary>
        /// Any change to the prior days copies the laycan NominationTimeZone into the vessel
        /// nomination ETA time zone.
        /// </summary>
        private void GsVesselNominationPriorDays_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            currentDraftItem.VesselNominationSection.VesselNominationEtaTimeZone = currentDraftItem.LayCan.NominationTimeZone;
        }
        /// <summary>
        /// Handles both Checked and Unchecked, deciding from the view model's IsVesselNominationNA.
        /// </summary>
        private void CbVesselNominationNA_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // When nomination is not applicable, the ETA time zone, type, prior days and fixed
            // date are all cleared.
            if (currentDraftItem.VesselNominationSection.IsVesselNominationNA == true)
            {
                currentDraftItem.VesselNominationSection.VesselNominationEtaTimeZone = null;
                currentDraftItem.VesselNominationSection.VesselNominationType = null;
                currentDraftItem.VesselNominationSection.VesselNominationPriorDays = null;
                currentDraftItem.VesselNominationSection.VesselNominationFixedDate = null;
            }
            else
            {
                // Turning NA off restores defaults: the laycan time zone, the prior-days-notice
                // type and 3 prior days. The fixed date stays null.
                currentDraftItem.VesselNominationSection.VesselNominationEtaTimeZone = currentDraftItem.LayCan.NominationTimeZone;
                currentDraftItem.VesselNominationSection.VesselNominationType = ContractVoyageCharterVesselNominationDraftViewModel.NOMINATION_TYPE_PRIOR_DAYS_NOTICES;
                currentDraftItem.VesselNominationSection.VesselNominationPriorDays = 3;
            }
        }
        /// <summary>
        /// Keeps the ETA time zone in step with the NA flag whenever the fixed date changes.
        /// </summary>
        private void DteVesselNominationFixedDate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Null while NA is set, otherwise the laycan NominationTimeZone.
            if (currentDraftItem.VesselNominationSection.IsVesselNominationNA == true)
                currentDraftItem.VesselNominationSection.VesselNominationEtaTimeZone = null;
            else
                currentDraftItem.VesselNominationSection.VesselNominationEtaTimeZone = currentDraftItem.LayCan.NominationTimeZone;
        }
        #endregion

        #region StatusShipmentIssues
        /// <summary>
        /// Typing a total quantity switches both manual flags on when neither flag is set yet, or
        /// when both stored totals are 0.
        /// </summary>
        private void GseStatusTotalQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Example: IsManualQuantity true with IsManualShipmentCount false fails the first
            // test, and stored totals of 100 and 0 fail the second, so nothing changes.
            if ((currentDraftItem.StatusSection.IsManualQuantity == false && currentDraftItem.StatusSection.IsManualShipmentCount == false) ||
               (currentDraftItem.StatusSection.TotalQuantity == 0 && currentDraftItem.StatusSection.TotalShipmentCount == 0))
            {

                // Both flags are always set together, even though only the quantity was edited.
                currentDraftItem.StatusSection.IsManualQuantity = true;
                currentDraftItem.StatusSection.IsManualShipmentCount = true;
                // Change notifications are raised with the dotted StatusSection property paths
                // after the flags are set.
                OnPropertyChanged("StatusSection.IsManualQuantity");
                OnPropertyChanged("StatusSection.IsManualShipmentCount");
            }


        }

        /// <summary>
        /// Same rule as GseStatusTotalQuantity_EditValueChanged, triggered by the shipment count
        /// editor.
        /// </summary>
        private void GseStatusTotalShipmentCount_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((currentDraftItem.StatusSection.IsManualQuantity == false && currentDraftItem.StatusSection.IsManualShipmentCount == false) ||
               (currentDraftItem.StatusSection.TotalQuantity == 0 && currentDraftItem.StatusSection.TotalShipmentCount == 0))
            {

                // Here too both flags are set, although only the count changed.
                currentDraftItem.StatusSection.IsManualQuantity = true;
                currentDraftItem.StatusSection.IsManualShipmentCount = true;
                OnPropertyChanged("StatusSection.IsManualQuantity");
                OnPropertyChanged("StatusSection.IsManualShipmentCount");
            }


        }
        /// <summary>
        /// Copies the totals typed in the status editors into StatusSection and marks the copied
        /// values as manual.
        /// </summary>
        private void BtnUpdateTotalQuantity_Click(object sender, RoutedEventArgs e)
        {
            #region If Status is None, just set. if not, check Current Total == 0
            if (currentDraftItem.StatusSection.Status == ContractVoyageCharterStatusDraftViewModel.STATUS_NONE)
            {
                // With status None, a difference in either value copies both values and sets both
                // flags. For example, editors at 6000 and 2 against stored 5000 and 2 copy both.
                if ((gseStatusTotalQuantity.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalQuantity) ||
                    (gseStatusTotalShipmentCount.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalShipmentCount))
                {
                    // The count is stored through ToSafeInt32, while the quantity is stored as the
                    // editor's value.
                    currentDraftItem.StatusSection.TotalQuantity = gseStatusTotalQuantity.Value;
                    currentDraftItem.StatusSection.TotalShipmentCount = gseStatusTotalShipmentCount.Value.ToSafeInt32();


                    currentDraftItem.StatusSection.IsManualQuantity = currentDraftItem.StatusSection.IsManualShipmentCount = true;
                }

                // With status None the per-field logic below never runs.
                return;
            }
            #endregion

            #region IsManual check
            // In any other status, only the values that differ are copied. When both differ, both
            // are copied and both flags are set.
            if ((gseStatusTotalQuantity.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalQuantity) &&
            (gseStatusTotalShipmentCount.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalShipmentCount))
            {
                // Example: stored 5000 and 2 with editors at 6000 and 3 lands here, storing 6000
                // and 3.
                currentDraftItem.StatusSection.TotalQuantity = gseStatusTotalQuantity.Value;
                currentDraftItem.StatusSection.TotalShipmentCount = gseStatusTotalShipmentCount.Value.ToSafeInt32();


                currentDraftItem.StatusSection.IsManualQuantity = currentDraftItem.StatusSection.IsManualShipmentCount = true;
            }
            else if (gseStatusTotalQuantity.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalQuantity)
            {
                // Only the quantity differs, so only TotalQuantity and IsManualQuantity change.
                // For example, stored 5000 and 2 with editors at 6000 and 2.
                currentDraftItem.StatusSection.TotalQuantity = gseStatusTotalQuantity.Value;
                currentDraftItem.StatusSection.IsManualQuantity = true;
            }
            else if (gseStatusTotalShipmentCount.Value.ToSafeDouble() != currentDraftItem.StatusSection.TotalShipmentCount)
            {
                // Only the count differs. Here the flag is set before the count is stored, the
                // reverse of the quantity branch.
                currentDraftItem.StatusSection.IsManualShipmentCount = true;
                currentDraftItem.StatusSection.TotalShipmentCount = gseStatusTotalShipmentCount.Value.ToSafeInt32();
            }

            #endregion
        }
        #endregion
        #endregion
    }
}
