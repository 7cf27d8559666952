/*
 * Builds the hire statement-of-account invoice detail control and connects the events of its named
 * child controls to handlers defined elsewhere in this partial class. The constructor creates the
 * XAML elements first and only then subscribes, grouped by tab: General, Hire, Bunker, Operation,
 * Off Hire, Owner Expense and Other. Several handlers are shared by many controls, such as the
 * focus, date, time, port and bunker VAT rate handlers. A change to one shared handler therefore
 * affects every control subscribed to it.
 */
using DevExpress.Xpf.Editors;
using System.Linq;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// HireSoaInvoiceDetailControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        #region CONSTURCTORS
        /// <summary>
        /// HireSoaInvoiceDetailControl 생성자
        /// </summary>
        public HireSoaInvoiceDetailControl()
        {
            // InitializeComponent creates the fields for the named XAML elements;
            // AttachEventHandlers reads those fields, so running it first would dereference null
            // fields.
            InitializeComponent();

            // Subscription happens once per instance here; since += adds a delegate even if it is
            // already present, calling AttachEventHandlers a second time would make every handler
            // run twice.
            AttachEventHandlers();
        }
        #endregion

        #region EVENT FOR UI CONTROLS
        /// <summary>
        /// 화면 컨트롤에 이벤트 핸들러를 연결한다.
        /// </summary>
        private void AttachEventHandlers()
        {
            // Loaded can be raised again whenever the control re-enters the visual tree, so the
            // Loaded handler's work is not limited to the first display.
            Loaded += ucHireSoaDetail_Loaded;
            tcTab.SelectionChanged += TcTab_SelectionChanged;

            // General
            AttachPanelKeyDown(svGeneral);
            // The three general text boxes share one handler that runs when focus leaves the box,
            // not on each keystroke.
            teInvoiceName.LostFocus += TextEdit_LostFocus;
            teInvoiceNumber.LostFocus += TextEdit_LostFocus;
            teReferenceNumber.LostFocus += TextEdit_LostFocus;
            // The invoice, due and charter party date editors share one value-changed handler.
            deInvoiceDate.EditValueChanged += DateEdit_EditValueChanged;
            deDueDate.EditValueChanged += DateEdit_EditValueChanged;
            // The vessel editor reports both its generic EditValueChanged and its own
            // VesselChanged, plus separate events for its add, edit, detail and clear buttons.
            veVessel.EditValueChanged += VeVessel_EditValueChanged;
            veVessel.VesselChanged += VeVessel_VesselChanged;
            veVessel.AddButtonClick += VeVessel_AddButtonClick;
            veVessel.EditButtonClick += VeVessel_EditButtonClick;
            veVessel.DetailButtonClick += VeVessel_DetailButtonClick;
            veVessel.ClearButtonClick += VeVessel_ClearButtonClick;
            btnVesselList.Click += BtnVesselList_Click;
            deCpDate.EditValueChanged += DateEdit_EditValueChanged;
            // Delivery and redelivery port editors use the same three handlers, including
            // PortDeleting alongside PortChanged.
            peDelivery.PortChanged += PortEdit_PortChanged;
            peDelivery.PortDeleting += PortEdit_PortDeleting;
            peDelivery.EditValueChanged += PortEdit_EditValueChanged;
            // The delivery, redelivery and hire period date-time editors all share
            // TimeEdit_DateTimeChange.
            dteDelivery.DateTimeChange += TimeEdit_DateTimeChange;
            peRedelivery.PortChanged += PortEdit_PortChanged;
            peRedelivery.PortDeleting += PortEdit_PortDeleting;
            peRedelivery.EditValueChanged += PortEdit_EditValueChanged;
            dteRedelivery.DateTimeChange += TimeEdit_DateTimeChange;
            btnRefreshOperation.Click += BtnRefreshOperation_Click;
            btnRefreshContract.Click += BtnRefreshContract_Click;

            // Hire
            AttachPanelKeyDown(svHire);
            // UIElement_IsKeyboardFocusWithinChanged is shared by panels, grids and spin editors
            // across the tabs; the event fires both when focus enters and when it leaves the
            // element's subtree.
            pHire.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            ceHireUseMultiRate.EditValueChanged += CeHireUseMultiRate_EditValueChanged;
            peHireVatRate.EditValueChanged += PeHireVatRate_EditValueChanged;
            dtePeriodFrom.DateTimeChange += TimeEdit_DateTimeChange;
            // The period editors also get their own KeyDown handlers besides the shared date-time
            // change handler.
            dtePeriodFrom.KeyDown += DtePeriodFrom_KeyDown;
            btnPeriodDays.Click += BtnPeriodDays_Click;
            dtePeriodTo.DateTimeChange += TimeEdit_DateTimeChange;
            dtePeriodTo.KeyDown += DtePeriodTo_KeyDown;
            seTripCount.EditValueChanged += SeTripCount_EditValueChanged;
            seTripCount.KeyDown += SeTripCount_KeyDown;
            gcHire.CurrentColumnChanged += GcHire_CurrentColumnChanged;
            gcHire.CurrentItemChanged += GcHire_CurrentItemChanged;
            // CustomColumnDisplayText changes only the text shown in a cell, not the value stored
            // in the row.
            gcHire.CustomColumnDisplayText += GcHire_CustomColumnDisplayText;
            // PreviewKeyDown tunnels down before the view and its cell editors handle the key, so
            // the handler can act on keys the grid would otherwise consume.
            tvHire.PreviewKeyDown += TvHire_PreviewKeyDown;
            tvHire.CellValueChanged += TvHire_CellValueChanged;
            tvHire.CustomCellAppearance += TvHire_CustomCellAppearance;
            pBallastBonus.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            seBallastBonus.EditValueChanged += SeBallastBonus_EditValueChanged;
            seBallastBonus.KeyDown += SeBallastBonus_KeyDown;
            seBallastBonusVatRate.EditValueChanged += SeBallastBonusVatRate_EditValueChanged;
            seBallastBonusAddCommissionRate.EditValueChanged += SeBallastBonusAddCommissionRate_EditValueChanged;
            seBallastBonusAddCommissionRate.KeyDown += SeBallastBonusAddCommissionRate_KeyDown;
            gcBrokerage.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBrokerage.PreviewKeyDown += TvBrokerage_PreviewKeyDown;
            tvBrokerage.CellValueChanged += TvBrokerage_CellValueChanged;

            // Bunker
            AttachPanelKeyDown(svBunker);
            // Both Checked and Unchecked go to one handler, so it runs on every state change of
            // the radio button in either direction.
            rbConsumed.Checked += BunkerTypeRodioButton_IsCheckedChanged;
            rbConsumed.Unchecked += BunkerTypeRodioButton_IsCheckedChanged;
            gcBodBunker.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBodBunker.PreviewKeyDown += TvBodBunker_PreviewKeyDown;
            tvBodBunker.CellValueChanged += TvBodBunker_CellValueChanged;
            // The BOD, BOR and consumable bunker VAT rate editors share the same value-changed and
            // key handlers.
            seBodVatRate.EditValueChanged += BunkerVatRateEdit_EditValueChanged;
            seBodVatRate.KeyDown += BunkerVatRateEdit_KeyDown;
            seBodVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            cbeBorType.EditValueChanged += CbeBorType_EditValueChanged;
            cbeBorType.KeyDown += CbeBorType_KeyDown;
            gcBorBunker.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBorBunker.PreviewKeyDown += TvBorBunker_PreviewKeyDown;
            tvBorBunker.CellValueChanged += TvBorBunker_CellValueChanged;
            seBorVatRate.EditValueChanged += BunkerVatRateEdit_EditValueChanged;
            seBorVatRate.KeyDown += BunkerVatRateEdit_KeyDown;
            seBorVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            rbConsumable.Checked += BunkerTypeRodioButton_IsCheckedChanged;
            rbConsumable.Unchecked += BunkerTypeRodioButton_IsCheckedChanged;
            seBunkerConsumableVatRate.EditValueChanged += BunkerVatRateEdit_EditValueChanged;
            seBunkerConsumableVatRate.KeyDown += BunkerVatRateEdit_KeyDown;
            seBunkerConsumableVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            // The consumable tab control is observed on SelectionChanging, before its selection
            // takes effect, whereas tcTab is observed on SelectionChanged.
            tcBunkerConsumable.SelectionChanging += TcBunkerConsumable_SelectionChanging;
            gcBunkerConsumable.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBunkerConsumable.PreviewKeyDown += TvBunkerConsumable_PreviewKeyDown;
            tvBunkerConsumable.CellValueChanged += TvBunkerConsumable_CellValueChanged;
            seBunkerConsumableLumpsum.EditValueChanged += SeBunkerConsumableLumpsum_EditValueChanged;
            seBunkerConsumableLumpsum.KeyDown += SeBunkerConsumableLumpsum_KeyDown;
            seBunkerConsumableLumpsum.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;

            // Operation
            AttachPanelKeyDown(svOperation);
            seCev.EditValueChanged += SeCev_EditValueChanged;
            seCev.KeyDown += SeCev_KeyDown;
            seCev.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            // Only buttons of type ButtonInfo in the editor's Buttons collection at this moment
            // receive BtnCev_Click; other button kinds are skipped, and buttons added later are
            // not wired.
            foreach (var button in seCev.Buttons.OfType<ButtonInfo>())
            {
                button.Click += BtnCev_Click;
            }
            seCevVatRate.EditValueChanged += SeCevVatRate_EditValueChanged;
            seCevVatRate.KeyDown += SeCevVatRate_KeyDown;
            seCevVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            seIlohc.EditValueChanged += SeIlohc_EditValueChanged;
            seIlohc.KeyDown += SeIlohc_KeyDown;
            seIlohc.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            seIlohcImhcVatRate.EditValueChanged += SeIlohcImhcVatRate_EditValueChanged;
            seIlohcImhcVatRate.KeyDown += SeIlohcImhcVatRate_KeyDown;
            seIlohcImhcVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            gcImhc.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvImhc.PreviewKeyDown += TvImhc_PreviewKeyDown;
            tvImhc.CellValueChanged += TvImhc_CellValueChanged;

            // Off Hire
            btnNewOffHire.ItemClick += BtnNewOffHire_ItemClick;
            btnOpenOffHire.ItemClick += BtnOpenOffHire_ItemClick;
            btnRemoveOffHire.ItemClick += BtnRemoveOffHire_ItemClick;
            btnImportOffHire.ItemClick += BtnImportOffHire_ItemClick;
            btnMoveUp.Click += BtnMoveUpOffHire_Click;
            btnMoveDown.Click += BtnMoveDownOffHire_Click;
            // Expanding and collapsing master rows in the off hire grid are handled separately.
            gcOffHire.MasterRowExpanded += GcOffHire_MasterRowExpanded;
            gcOffHire.MasterRowCollapsed += GcOffHire_MasterRowCollapsed;
            tvOffHire.RowDoubleClick += TvOffHire_RowDoubleClick;

            // Owner Expense
            AttachPanelKeyDown(svOwnerExpense);
            pOutlayCommission.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            seOwnerExpenseOutlayCommissionRate.EditValueChanged += SeOwnerExpenseOutlayCommissionRate_EditValueChanged;
            seOwnerExpenseOutlayCommissionRate.KeyDown += SeOwnerExpenseOutlayCommissionRate_KeyDown;
            seOwnerExpenseOutlayCommissionVatRate.EditValueChanged += SeOwnerExpenseOutlayCommissionVatRate_EditValueChanged;
            seOwnerExpenseOutlayCommissionVatRate.KeyDown += SeOwnerExpenseOutlayCommissionVatRate_KeyDown;
            btnImportOwnerExpense.ItemClick += BtnImportOwnerExpense_ItemClick;
            // Owner expense tracks both the grid's current item and the tree list view's focused
            // row handle, together with current column changes.
            gcOwnerExpense.CurrentItemChanged += GcOwnerExpense_CurrentItemChanged;
            gcOwnerExpense.CurrentColumnChanged += GcOwnerExpense_CurrentColumnChanged;
            gcOwnerExpense.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tlvOwnerExpense.PreviewKeyDown += TlvOwnerExpense_PreviewKeyDown;
            tlvOwnerExpense.CellValueChanged += TlvOwnerExpense_CellValueChanged;
            tlvOwnerExpense.FocusedRowHandleChanged += TlvOwnerExpense_FocusedRowHandleChanged;
            tlvOwnerExpense.CustomCellAppearance += TlvOwnerExpense_CustomCellAppearance;

            // Other
            AttachPanelKeyDown(svOther);
            // CustomUnboundColumnData is raised for the unbound columns of gcOthers, so values in
            // those columns come from this handler rather than from the bound item's properties.
            gcOthers.CustomUnboundColumnData += GcOthers_CustomUnboundColumnData;
            tvOthers.PreviewKeyDown += TvOthers_PreviewKeyDown;
            tvOthers.CellValueChanged += TvOthers_CellValueChanged;
        }

        /// <summary>
        /// 탭 스크롤 영역의 메인 패널에 KeyDown 이벤트를 연결한다.
        /// </summary>
        /// <param name="scrollViewer"></param>
        private void AttachPanelKeyDown(ScrollViewer scrollViewer)
        {
            // The handler is attached only when the scroll viewer's Content is a StackPanel; for
            // null or any other content type nothing is attached.
            if (scrollViewer.Content is StackPanel panel)
            {
                // KeyDown bubbles up from the editors inside the panel, so PMain_KeyDown sees each
                // key that no descendant has marked handled.
                panel.KeyDown += PMain_KeyDown;
            }
        }
        #endregion
    }
}
