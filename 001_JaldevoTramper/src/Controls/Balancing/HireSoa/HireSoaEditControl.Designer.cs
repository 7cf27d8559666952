using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// SOA 송장(HireSoa) 편집 화면 컨트롤
    /// </summary>
    public partial class HireSoaEditControl : System.Windows.Controls.UserControl
    {
        #region 화면 요소

        internal HireSoaEditControl ucHireSoaEdit;
        internal DXTabControl tcTab;

        #region CONTRACT Tab
        internal DXTabItem tiContract;
        internal ScrollViewer svContract;
        internal ContractEdit ceContract;
        internal SimpleButton btnImportContract;
        internal ComboBoxEdit cbeCharterType;
        internal TimeCharterTimeUnitTypeComboBoxEdit cbeContractHireUnitType;
        internal CheckEdit ceContractHireUseMultiRate;
        internal FixTypeComboBoxEdit cbeContractHireFixType;
        internal GridControl gcContractHire;
        internal GeneralTableView tvContractHire;
        internal GridColumn gcContractHireUnitHire;
        internal GridColumn gcContractHireEndTime;
        internal GridColumn gcContractHireDuration;
        internal GridColumn gcContractHireTripCount;
        internal GridColumn gcContractHireAddressCommission;
        internal GridColumn gcContractHireRowControl;
        internal GeneralSpinEdit seContractBallastBonus;
        internal PercentSpinEdit seContractBallastBonusAddCommissionRate;
        internal GeneralSpinEdit seContractCev;
        internal GeneralSpinEdit seContractIlohc;
        internal GeneralSpinEdit seContractImhc;
        internal ComboBoxEdit cbeContractBorType;
        internal GridControl gcContractBunker;
        internal GeneralTableView tvContractBunker;
        internal GridColumn gcContractBunkerType;
        internal GridColumn gcContractBunkerBod;
        internal GridColumn gcContractBunkerBor;
        internal GridColumn gcContractBunkerConsumable;
        internal GridColumn gcContractBunkerUnitType;
        internal GridColumn gcContractBunkerUnitPrice;
        internal GridColumn gcContractBunkerPriceUnitType;
        internal GeneralSpinEdit seContractPaymentTermDay;
        #endregion

        #region GENERAL Tab
        internal DXTabItem tiGeneral;
        internal ScrollViewer svGeneral;
        internal AccountEdit aeAccount;
        internal VesselEdit veVessel;
        internal SimpleButton btnVesselList;
        internal AccountEdit aeOwner;
        internal AccountEdit aeCharterer;
        internal GeneralTextEdit teReferenceNumber;
        internal Jaldevo.App.Controls.DateEdit dteDate;
        internal Jaldevo.App.Controls.DateEdit dteDueDate;
        internal Jaldevo.App.Controls.DateEdit dteCpDate;
        internal PortDeliveryConditionComboBoxEdit cbeDelivery;
        internal PortEdit peDelivery;
        internal UtcDateTimeEdit dteDelivery;
        internal PortRedeliveryConditionComboBoxEdit cbeRedelivery;
        internal PortEdit peRedelivery;
        internal UtcDateTimeEdit dteRedelivery;
        internal BarManager bmRelatedOperation;
        internal BarButtonItem btnAddOperation;
        internal BarButtonItem btnOpenOperation;
        internal BarButtonItem btnRemoveOperation;
        internal BarButtonItem btnRefreshOperation;
        internal GridControl gcOperation;
        internal GeneralTableView tvOperation;
        internal GridColumn gcOperationInfo;
        internal GridColumn gcOperationVessel;
        internal GridColumn gcOperationAccount;
        internal GridColumn gcOperationCargo;
        internal GridColumn gcOperationCommenced;
        internal GridColumn gcOperationCompleted;
        #endregion

        #region HIRE Tab
        internal DXTabItem tiHire;
        internal ScrollViewer svHire;
        internal StackPanel pHire;
        internal TimeCharterTimeUnitTypeComboBoxEdit cbeHireUnitType;
        internal CheckEdit ceHireUseMultiRate;
        internal PercentSpinEdit peHireVatRate;
        internal UtcDateTimeEdit dtePeriodFrom;
        internal SimpleButton btnPeriodDays;
        internal UtcDateTimeEdit dtePeriodTo;
        internal GeneralSpinEdit seTripCount;
        internal FixTypeComboBoxEdit cbeHireFixType;
        internal GridControl gcHire;
        internal GeneralTableView tvHire;
        internal GridColumn gcHireUnitHire;
        internal GridColumn gcHireEndTime;
        internal GridColumn gcHireDuration;
        internal GridColumn gcHireTripCount;
        internal GridColumn gcHireAddressCommission;
        internal GridColumn gcHireRowControl;
        internal StackPanel pBallastBonus;
        internal GeneralSpinEdit seBallastBonus;
        internal PercentSpinEdit seBallastBonusVatRate;
        internal PercentSpinEdit seBallastBonusAddCommissionRate;
        internal GridControl gcBrokerage;
        internal GeneralTableView tvBrokerage;
        internal GridColumn gcBrokerageAccount;
        internal GridColumn gcHireBrokerageRate;
        internal GridColumn gcHireBrokerageRateType;
        internal GridColumn gcBallastBonusBrokerageRate;
        internal GridColumn gcBallastBonusBrokerageRateType;
        internal GridColumn gcBrokerageVatRate;
        internal GridColumn gcBrokeragteIsApply;
        internal GridColumn gcBrokerageRowControl;
        #endregion

        #region BUNKER Tab
        internal DXTabItem tiBunker;
        internal ScrollViewer svBunker;
        internal RadioButton rbConsumed;
        internal ComboBoxEdit cbeBorType;
        internal PercentSpinEdit seBunkerConsumedVatRate;
        internal GridControl gcBunkerConsumed;
        internal GeneralTableView tvBunkerConsumed;
        internal GridColumn gcConsumedBunkerType;
        internal GridColumn gcBodQuantity;
        internal GridColumn gcBorQuantity;
        internal GridColumn gcConsumedUnitPrice;
        internal GridColumn gcConsumedUnitType;
        internal GridColumn gcConsumedIsApply;
        internal GridColumn gcConsumedRowControl;
        internal RadioButton rbConsumable;
        internal PercentSpinEdit seBunkerConsumableVatRate;
        internal DXTabControl tcBunkerConsumable;
        internal DXTabItem tiBunkerConsumableDetail;
        internal GridControl gcBunkerConsumable;
        internal GeneralTableView tvBunkerConsumable;
        internal GridColumn gcConsumableBunkerType;
        internal GridColumn gcConsumableQuantity;
        internal GridColumn gcConsumableUnitPrice;
        internal GridColumn gcConsumableUnitType;
        internal GridColumn gcConsumableIsApply;
        internal GridColumn gcConsumableRowControl;
        internal DXTabItem tiBunkerConsumableLumpsum;
        internal GeneralSpinEdit seBunkerConsumableLumpsum;
        #endregion

        #region OPERATION Tab
        internal DXTabItem tiOperation;
        internal ScrollViewer svOperation;
        internal DockPanel pCev;
        internal GeneralSpinEdit seCev;
        internal PercentSpinEdit seCevVatRate;
        internal GeneralSpinEdit seIlohc;
        internal PercentSpinEdit seIlohcImhcVatRate;
        internal GridControl gcImhc;
        internal GeneralTableView ImhcTable;
        internal GridColumn gcImhcItem;
        internal GridColumn gcImhcAmount;
        internal GridColumn gcImhcIsApply;
        internal GridColumn gcImhcRowControl;
        internal GridControl gcOthers;
        internal GeneralTableView tvOthers;
        internal GridColumn gcOtherType;
        internal GridColumn gcOtherItem;
        internal GridColumn gcOtherAmount;
        internal GridColumn gcOtherRateInputMode;
        internal GridColumn gcOtherRate;
        internal GridColumn gcOtherVat;
        internal GridColumn gcOtherIsApply;
        internal GridColumn gcOtherRowControl;
        #endregion

        #region OFF-HIRE Tab
        internal DXTabItem tiOffHire;
        internal ScrollViewer svOffHire;
        internal BarManager vmBar;
        internal BarButtonItem btnNewOffHire;
        internal BarButtonItem btnOpenOffHire;
        internal BarButtonItem btnRemoveOffHire;
        internal BarButtonItem btnImportOffHire;
        internal SimpleButton btnMoveUp;
        internal SimpleButton btnMoveDown;
        internal GridControl gcOffHire;
        internal GeneralTableView tvOffHire;
        internal GridColumn gcOffHireLocation;
        internal GridColumn gcOffHireName;
        internal GridColumn gcOffHireStartTime;
        internal GridColumn gcOffHireEndTime;
        internal GridColumn gcOffHireDurationRate;
        internal GridColumn gcOffHireNetDuration;
        internal GridColumn gcOffHireIsApply;
        #endregion

        #region OWNER'S EXPENSE Tab
        internal DXTabItem tiOwnerExpense;
        internal ScrollViewer svOwnerExpense;
        internal StackPanel pOutlayCommission;
        internal PercentSpinEdit seOwnerExpenseOutlayCommissionRate;
        internal PercentSpinEdit seOwnerExpenseOutlayCommissionVatRate;
        internal BarManager bmOwnerExpense;
        internal BarButtonItem btnImportOwnerExpense;
        internal GridControl gcOwnerExpense;
        internal GeneralTreeListView tlvOwnerExpense;
        internal GridColumn gcOwnerExpensePort;
        internal GridColumn gcOwnerExpenseWorkbook;
        internal GridColumn gcOwnerExpenseItem;
        internal GridColumn gcOwnerExpenseStatus;
        internal GridColumn gcOwnerExpenseAccount;
        internal GridColumn gcOwnerExpenseAmount;
        internal GridColumn gcOwnerExpenseVatRate;
        internal GridColumn gcOwnerExpenseIsApply;
        #endregion

        #region PAYMENT Tab
        internal DXTabItem tiPayment;
        internal ScrollViewer svPayment;
        internal GridControl gcPayment;
        internal GeneralTableView tvPayment;
        internal GridColumn gcPaymentItem;
        internal GridColumn gcPaymentAmount;
        internal GridColumn gcPaymentDate;
        internal GridColumn gcPaymentRemark;
        internal GridColumn gcPaymentRowControl;
        internal GridControl gcAlreadyPayment;
        internal GeneralTableView tvAlreadyPayment;
        internal GridColumn gcAlreadyPaymentItem;
        internal GridColumn gcAlreadyPaymentAmount;
        internal GridColumn gcAlreadyPaymentDate;
        internal GridControl gcPreviousBalance;
        internal GeneralTableView tvPreviousBalance;
        internal GridColumn gcPreviousBalanceItem;
        internal GridColumn gcPreviousBalanceAmount;
        internal GridColumn gcPreviousBalanceDate;
        #endregion

        #endregion

        #region 화면 구성

        /// <summary>
        /// 화면 요소를 생성하고 이벤트 핸들러를 연결
        /// </summary>
        public void InitializeComponent()
        {
            ucHireSoaEdit = this;
            Loaded += UcHireSoaEdit_Loaded;

            tcTab = new DXTabControl();
            tcTab.SelectionChanged += TcTab_SelectionChanged;
            Content = tcTab;

            InitializeContractLayout();
            InitializeGeneralLayout();
            InitializeHireLayout();
            InitializeBunkerLayout();
            InitializeOperationLayout();
            InitializeOffHireLayout();
            InitializeOwnerExpenseLayout();
            InitializePaymentLayout();
        }

        /// <summary>
        /// 탭 항목과 스크롤 영역, 본문 패널 생성
        /// </summary>
        private StackPanel AddTab(out DXTabItem tabItem, out ScrollViewer scrollViewer, bool handleMainKeyDown)
        {
            tabItem = new DXTabItem();
            // The item is appended, so a tab's position depends only on when its layout method
            // runs.
            tcTab.Items.Add(tabItem);

            scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;

            var panel = new StackPanel();
            // The handler sits on the inner panel, not the scroll viewer. Key presses from any
            // child that bubble up reach it unless a child marks them handled.
            if (handleMainKeyDown)
                panel.KeyDown += PMain_KeyDown;
            scrollViewer.Content = panel;
            return panel;
        }

        /// <summary>
        /// 그리드에 뷰와 열을 설정
        /// </summary>
        private static void SetGrid(GridControl grid, DataViewBase view, params GridColumn[] columns)
        {
            grid.View = view;
            foreach (var column in columns)
                grid.Columns.Add(column);
        }

        /// <summary>
        /// 바 매니저에 버튼 바 구성
        /// </summary>
        private static void SetBar(BarManager manager, params BarButtonItem[] buttons)
        {
            var bar = new Bar();
            foreach (var button in buttons)
            {
                manager.Items.Add(button);
                bar.Items.Add(button);
            }
            manager.Bars.Add(bar);
        }

        /// <summary>
        /// CONTRACT Tab 구성
        /// </summary>
        private void InitializeContractLayout()
        {
            var panel = AddTab(out tiContract, out svContract, true);

            ceContract = new ContractEdit();
            var contractDetailButton = new ButtonInfo();
            // The contract editor holds two extra buttons, in this order: details first, then
            // cancel contract.
            contractDetailButton.Click += CeContract_DetailClick;
            var cancelContractButton = new ButtonInfo();
            cancelContractButton.Click += BtnCancelContract_Click;
            ceContract.Buttons.Add(contractDetailButton);
            ceContract.Buttons.Add(cancelContractButton);
            panel.Children.Add(ceContract);

            btnImportContract = new SimpleButton();
            btnImportContract.Click += BtnImportContract_Click;
            panel.Children.Add(btnImportContract);

            cbeCharterType = new ComboBoxEdit();
            // Both events are hooked. The changing handler sees the new charter type before it
            // takes effect, and the changed handler sees it after.
            cbeCharterType.EditValueChanging += CbeCharterType_EditValueChanging;
            cbeCharterType.EditValueChanged += CbeCharterType_EditValueChanged;
            panel.Children.Add(cbeCharterType);

            cbeContractHireUnitType = new TimeCharterTimeUnitTypeComboBoxEdit();
            panel.Children.Add(cbeContractHireUnitType);

            ceContractHireUseMultiRate = new CheckEdit();
            ceContractHireUseMultiRate.EditValueChanged += CeContractHireUseMultiRate_EditValueChanged;
            panel.Children.Add(ceContractHireUseMultiRate);

            cbeContractHireFixType = new FixTypeComboBoxEdit();
            panel.Children.Add(cbeContractHireFixType);

            gcContractHire = new GridControl();
            gcContractHire.CurrentColumnChanged += GcContractHire_CurrentColumnChanged;
            gcContractHire.CurrentItemChanged += GcContractHire_CurrentItemChanged;
            gcContractHire.CustomColumnDisplayText += GcContractHire_CustomColumnDisplayText;
            tvContractHire = new GeneralTableView();
            tvContractHire.PreviewKeyDown += TvContractHire_PreviewKeyDown;
            tvContractHire.CellValueChanged += TvContractHire_CellValueChanged;
            tvContractHire.CustomCellAppearance += TvContractHire_CustomCellAppearance;
            // The contract hire grid uses the same column set, in the same order, as the Hire tab
            // grid below, but with its own handlers.
            SetGrid(gcContractHire, tvContractHire,
                gcContractHireUnitHire = new GridColumn(),
                gcContractHireEndTime = new GridColumn(),
                gcContractHireDuration = new GridColumn(),
                gcContractHireTripCount = new GridColumn(),
                gcContractHireAddressCommission = new GridColumn(),
                gcContractHireRowControl = new GridColumn());
            panel.Children.Add(gcContractHire);

            seContractBallastBonus = new GeneralSpinEdit();
            seContractBallastBonus.EditValueChanged += SeContractBallastBonus_EditValueChanged;
            panel.Children.Add(seContractBallastBonus);

            seContractBallastBonusAddCommissionRate = new PercentSpinEdit();
            seContractBallastBonusAddCommissionRate.EditValueChanged += SeContractBallastBonusAddCommissionRate_EditValueChanged;
            panel.Children.Add(seContractBallastBonusAddCommissionRate);

            seContractCev = new GeneralSpinEdit();
            seContractCev.EditValueChanged += SeContractCev_EditValueChanged;
            // The contract CEV editor has its own button handler, separate from BtnCev_Click on
            // the Operation tab.
            var contractCevButton = new ButtonInfo();
            contractCevButton.Click += BtnContractCev_Click;
            seContractCev.Buttons.Add(contractCevButton);
            panel.Children.Add(seContractCev);

            seContractIlohc = new GeneralSpinEdit();
            seContractIlohc.EditValueChanged += SeContractIlohc_EditValueChanged;
            panel.Children.Add(seContractIlohc);

            seContractImhc = new GeneralSpinEdit();
            seContractImhc.EditValueChanged += SeContractImhc_EditValueChanged;
            panel.Children.Add(seContractImhc);

            cbeContractBorType = new ComboBoxEdit();
            cbeContractBorType.EditValueChanged += CbeContractBorType_EditValueChanged;
            // The BOR type combo has both a value-changed handler and a key handler, like
            // cbeBorType on the Bunker tab.
            cbeContractBorType.KeyDown += CbeContractBorType_KeyDown;
            panel.Children.Add(cbeContractBorType);

            gcContractBunker = new GridControl();
            tvContractBunker = new GeneralTableView();
            tvContractBunker.PreviewKeyDown += TvContractBunker_PreviewKeyDown;
            tvContractBunker.CellValueChanged += TvContractBunker_CellValueChanged;
            tvContractBunker.CustomCellAppearance += TvContractBunker_CustomCellAppearance;
            SetGrid(gcContractBunker, tvContractBunker,
                gcContractBunkerType = new GridColumn(),
                gcContractBunkerBod = new GridColumn(),
                gcContractBunkerBor = new GridColumn(),
                gcContractBunkerConsumable = new GridColumn(),
                gcContractBunkerUnitType = new GridColumn(),
                gcContractBunkerUnitPrice = new GridColumn(),
                gcContractBunkerPriceUnitType = new GridColumn());
            panel.Children.Add(gcContractBunker);

            seContractPaymentTermDay = new GeneralSpinEdit();
            seContractPaymentTermDay.EditValueChanged += SeContractPaymentTermDay_EditValueChanged;
            seContractPaymentTermDay.KeyDown += SeContractPaymentTermDay_KeyDown;
            panel.Children.Add(seContractPaymentTermDay);
        }

        /// <summary>
        /// GENERAL Tab 구성
        /// </summary>
        private void InitializeGeneralLayout()
        {
            var panel = AddTab(out tiGeneral, out svGeneral, true);

            aeAccount = new AccountEdit();
            panel.Children.Add(aeAccount);

            veVessel = new VesselEdit();
            veVessel.EditValueChanged += VeVessel_EditValueChanged;
            veVessel.VesselChanged += VeVessel_VesselChanged;
            veVessel.AddButtonClick += VeVessel_AddButtonClick;
            veVessel.EditButtonClick += VeVessel_EditButtonClick;
            veVessel.DetailButtonClick += VeVessel_DetailButtonClick;
            veVessel.ClearButtonClick += VeVessel_ClearButtonClick;
            panel.Children.Add(veVessel);

            btnVesselList = new SimpleButton();
            btnVesselList.Click += BtnVesselList_Click;
            panel.Children.Add(btnVesselList);

            aeOwner = new AccountEdit();
            panel.Children.Add(aeOwner);

            aeCharterer = new AccountEdit();
            panel.Children.Add(aeCharterer);

            teReferenceNumber = new GeneralTextEdit();
            teReferenceNumber.LostFocus += TeReferenceNumber_LostFocus;
            panel.Children.Add(teReferenceNumber);

            dteDate = new Jaldevo.App.Controls.DateEdit();
            // The three date editors share one handler, so the handler must tell them apart by
            // sender.
            dteDate.EditValueChanged += DateEdit_EditValueChanged;
            panel.Children.Add(dteDate);

            dteDueDate = new Jaldevo.App.Controls.DateEdit();
            dteDueDate.EditValueChanged += DateEdit_EditValueChanged;
            panel.Children.Add(dteDueDate);

            dteCpDate = new Jaldevo.App.Controls.DateEdit();
            dteCpDate.EditValueChanged += DateEdit_EditValueChanged;
            panel.Children.Add(dteCpDate);

            cbeDelivery = new PortDeliveryConditionComboBoxEdit();
            panel.Children.Add(cbeDelivery);

            peDelivery = new PortEdit();
            // The delivery and redelivery port editors share the same three handlers, so these
            // handlers must tell the two apart by sender.
            peDelivery.PortChanged += PortEdit_PortChanged;
            peDelivery.PortDeleting += PortEdit_PortDeleting;
            peDelivery.EditValueChanged += PortEdit_EditValueChanged;
            panel.Children.Add(peDelivery);

            dteDelivery = new UtcDateTimeEdit();
            // TimeEdit_DateTimeChange is shared by the delivery, redelivery, period-from and
            // period-to editors.
            dteDelivery.DateTimeChange += TimeEdit_DateTimeChange;
            panel.Children.Add(dteDelivery);

            cbeRedelivery = new PortRedeliveryConditionComboBoxEdit();
            panel.Children.Add(cbeRedelivery);

            peRedelivery = new PortEdit();
            peRedelivery.PortChanged += PortEdit_PortChanged;
            peRedelivery.PortDeleting += PortEdit_PortDeleting;
            peRedelivery.EditValueChanged += PortEdit_EditValueChanged;
            panel.Children.Add(peRedelivery);

            dteRedelivery = new UtcDateTimeEdit();
            dteRedelivery.DateTimeChange += TimeEdit_DateTimeChange;
            // Of the time editors, only redelivery also reacts to popup close and key down.
            dteRedelivery.PopupClosed += DteRedelivery_PopupClosed;
            dteRedelivery.KeyDown += DteRedelivery_KeyDown;
            panel.Children.Add(dteRedelivery);

            bmRelatedOperation = new BarManager();
            btnAddOperation = new BarButtonItem();
            btnAddOperation.ItemClick += BtnAddOperation_ItemClick;
            btnOpenOperation = new BarButtonItem();
            btnOpenOperation.ItemClick += BtnOpenOperation_ItemClick;
            btnRemoveOperation = new BarButtonItem();
            btnRemoveOperation.ItemClick += BtnRemoveOperation_ItemClick;
            btnRefreshOperation = new BarButtonItem();
            btnRefreshOperation.ItemClick += BtnRefreshOperation_ItemClick;
            // Button order on the bar is add, open, remove, refresh.
            SetBar(bmRelatedOperation, btnAddOperation, btnOpenOperation, btnRemoveOperation, btnRefreshOperation);

            gcOperation = new GridControl();
            gcOperation.CustomColumnDisplayText += GcOperation_CustomColumnDisplayText;
            tvOperation = new GeneralTableView();
            tvOperation.RowDoubleClick += TvOperation_RowDoubleClick;
            tvOperation.CustomCellAppearance += TvOperation_CustomCellAppearance;
            SetGrid(gcOperation, tvOperation,
                gcOperationInfo = new GridColumn(),
                gcOperationVessel = new GridColumn(),
                gcOperationAccount = new GridColumn(),
                gcOperationCargo = new GridColumn(),
                gcOperationCommenced = new GridColumn(),
                gcOperationCompleted = new GridColumn());
            // The operation grid is hosted as the bar manager's child, not added to the panel.
            // Only the bar manager goes into the panel.
            bmRelatedOperation.Child = gcOperation;
            panel.Children.Add(bmRelatedOperation);
        }

        /// <summary>
        /// HIRE Tab 구성
        /// </summary>
        private void InitializeHireLayout()
        {
            var panel = AddTab(out tiHire, out svHire, true);

            // The hire fields are grouped in a nested panel so one focus-within handler covers all
            // of them, including gcHire.
            pHire = new StackPanel();
            // UIElement_IsKeyboardFocusWithinChanged is shared by many panels, grids and editors
            // on several tabs. It fires both when focus enters and when it leaves.
            pHire.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(pHire);

            cbeHireUnitType = new TimeCharterTimeUnitTypeComboBoxEdit();
            pHire.Children.Add(cbeHireUnitType);

            ceHireUseMultiRate = new CheckEdit();
            ceHireUseMultiRate.EditValueChanged += CeHireUseMultiRate_EditValueChanged;
            pHire.Children.Add(ceHireUseMultiRate);

            peHireVatRate = new PercentSpinEdit();
            peHireVatRate.EditValueChanged += PeHireVatRate_EditValueChanged;
            pHire.Children.Add(peHireVatRate);

            dtePeriodFrom = new UtcDateTimeEdit();
            dtePeriodFrom.DateTimeChange += TimeEdit_DateTimeChange;
            dtePeriodFrom.KeyDown += DtePeriodFrom_KeyDown;
            pHire.Children.Add(dtePeriodFrom);

            btnPeriodDays = new SimpleButton();
            btnPeriodDays.Click += BtnPeriodDays_Click;
            pHire.Children.Add(btnPeriodDays);

            dtePeriodTo = new UtcDateTimeEdit();
            dtePeriodTo.DateTimeChange += TimeEdit_DateTimeChange;
            dtePeriodTo.KeyDown += DtePeriodTo_KeyDown;
            pHire.Children.Add(dtePeriodTo);

            seTripCount = new GeneralSpinEdit();
            seTripCount.EditValueChanged += SeTripCount_EditValueChanged;
            seTripCount.KeyDown += SeTripCount_KeyDown;
            pHire.Children.Add(seTripCount);

            cbeHireFixType = new FixTypeComboBoxEdit();
            pHire.Children.Add(cbeHireFixType);

            gcHire = new GridControl();
            gcHire.CurrentColumnChanged += GcHire_CurrentColumnChanged;
            gcHire.CurrentItemChanged += GcHire_CurrentItemChanged;
            gcHire.CustomColumnDisplayText += GcHire_CustomColumnDisplayText;
            tvHire = new GeneralTableView();
            tvHire.PreviewKeyDown += TvHire_PreviewKeyDown;
            tvHire.CellValueChanged += TvHire_CellValueChanged;
            tvHire.CustomCellAppearance += TvHire_CustomCellAppearance;
            // The column order matches gcContractHire on the Contract tab.
            SetGrid(gcHire, tvHire,
                gcHireUnitHire = new GridColumn(),
                gcHireEndTime = new GridColumn(),
                gcHireDuration = new GridColumn(),
                gcHireTripCount = new GridColumn(),
                gcHireAddressCommission = new GridColumn(),
                gcHireRowControl = new GridColumn());
            pHire.Children.Add(gcHire);

            // The ballast bonus group is a second nested panel, a sibling of pHire, with the same
            // shared focus handler.
            pBallastBonus = new StackPanel();
            pBallastBonus.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(pBallastBonus);

            seBallastBonus = new GeneralSpinEdit();
            seBallastBonus.EditValueChanged += SeBallastBonus_EditValueChanged;
            seBallastBonus.KeyDown += SeBallastBonus_KeyDown;
            pBallastBonus.Children.Add(seBallastBonus);

            seBallastBonusVatRate = new PercentSpinEdit();
            seBallastBonusVatRate.EditValueChanged += SeBallastBonusVatRate_EditValueChanged;
            pBallastBonus.Children.Add(seBallastBonusVatRate);

            seBallastBonusAddCommissionRate = new PercentSpinEdit();
            seBallastBonusAddCommissionRate.EditValueChanged += SeBallastBonusAddCommissionRate_EditValueChanged;
            seBallastBonusAddCommissionRate.KeyDown += SeBallastBonusAddCommissionRate_KeyDown;
            pBallastBonus.Children.Add(seBallastBonusAddCommissionRate);

            gcBrokerage = new GridControl();
            // The brokerage grid takes the focus handler itself, because it sits directly in the
            // tab panel and not inside a group panel.
            gcBrokerage.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBrokerage = new GeneralTableView();
            tvBrokerage.PreviewKeyDown += TvBrokerage_PreviewKeyDown;
            tvBrokerage.CellValueChanged += TvBrokerage_CellValueChanged;
            // Columns pair a rate with a rate type, first for hire and then for ballast bonus,
            // followed by VAT, apply and row control.
            SetGrid(gcBrokerage, tvBrokerage,
                gcBrokerageAccount = new GridColumn(),
                gcHireBrokerageRate = new GridColumn(),
                gcHireBrokerageRateType = new GridColumn(),
                gcBallastBonusBrokerageRate = new GridColumn(),
                gcBallastBonusBrokerageRateType = new GridColumn(),
                gcBrokerageVatRate = new GridColumn(),
                gcBrokeragteIsApply = new GridColumn(),
                gcBrokerageRowControl = new GridColumn());
            panel.Children.Add(gcBrokerage);
        }

        /// <summary>
        /// BUNKER Tab 구성
        /// </summary>
        private void InitializeBunkerLayout()
        {
            var panel = AddTab(out tiBunker, out svBunker, true);

            rbConsumed = new RadioButton();
            // Checked and Unchecked both go to the same handler, so it runs for either state and
            // must read IsChecked rather than assume one.
            rbConsumed.Checked += BunkerTypeRodioButton_IsCheckedChanged;
            rbConsumed.Unchecked += BunkerTypeRodioButton_IsCheckedChanged;
            panel.Children.Add(rbConsumed);

            cbeBorType = new ComboBoxEdit();
            cbeBorType.EditValueChanged += CbeBorType_EditValueChanged;
            cbeBorType.KeyDown += CbeBorType_KeyDown;
            panel.Children.Add(cbeBorType);

            seBunkerConsumedVatRate = new PercentSpinEdit();
            // The consumed and consumable VAT editors share value and key handlers, so these must
            // tell them apart by sender.
            seBunkerConsumedVatRate.EditValueChanged += BunkerVatRateEdit_EditValueChanged;
            seBunkerConsumedVatRate.KeyDown += BunkerVatRateEdit_KeyDown;
            seBunkerConsumedVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(seBunkerConsumedVatRate);

            gcBunkerConsumed = new GridControl();
            gcBunkerConsumed.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBunkerConsumed = new GeneralTableView();
            tvBunkerConsumed.PreviewKeyDown += TvBunkerConsumed_PreviewKeyDown;
            tvBunkerConsumed.CellValueChanged += TvBunkerConsumed_CellValueChanged;
            SetGrid(gcBunkerConsumed, tvBunkerConsumed,
                gcConsumedBunkerType = new GridColumn(),
                gcBodQuantity = new GridColumn(),
                gcBorQuantity = new GridColumn(),
                gcConsumedUnitPrice = new GridColumn(),
                gcConsumedUnitType = new GridColumn(),
                gcConsumedIsApply = new GridColumn(),
                gcConsumedRowControl = new GridColumn());
            panel.Children.Add(gcBunkerConsumed);

            rbConsumable = new RadioButton();
            // This uses the same handler pair as rbConsumed, so one handler serves both radio
            // buttons in both directions.
            rbConsumable.Checked += BunkerTypeRodioButton_IsCheckedChanged;
            rbConsumable.Unchecked += BunkerTypeRodioButton_IsCheckedChanged;
            panel.Children.Add(rbConsumable);

            seBunkerConsumableVatRate = new PercentSpinEdit();
            seBunkerConsumableVatRate.EditValueChanged += BunkerVatRateEdit_EditValueChanged;
            seBunkerConsumableVatRate.KeyDown += BunkerVatRateEdit_KeyDown;
            seBunkerConsumableVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(seBunkerConsumableVatRate);

            tcBunkerConsumable = new DXTabControl();
            // SelectionChanging runs before the inner tab switches between detail and lump sum, so
            // it can react before the other input is shown.
            tcBunkerConsumable.SelectionChanging += TcBunkerConsumable_SelectionChanging;
            panel.Children.Add(tcBunkerConsumable);

            // The detail tab is added first and the lump-sum tab second, which fixes their indexes
            // as 0 and 1.
            tiBunkerConsumableDetail = new DXTabItem();
            tcBunkerConsumable.Items.Add(tiBunkerConsumableDetail);

            gcBunkerConsumable = new GridControl();
            gcBunkerConsumable.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvBunkerConsumable = new GeneralTableView();
            tvBunkerConsumable.PreviewKeyDown += TvBunkerConsumable_PreviewKeyDown;
            tvBunkerConsumable.CellValueChanged += TvBunkerConsumable_CellValueChanged;
            SetGrid(gcBunkerConsumable, tvBunkerConsumable,
                gcConsumableBunkerType = new GridColumn(),
                gcConsumableQuantity = new GridColumn(),
                gcConsumableUnitPrice = new GridColumn(),
                gcConsumableUnitType = new GridColumn(),
                gcConsumableIsApply = new GridColumn(),
                gcConsumableRowControl = new GridColumn());
            // The consumable grid is the tab item's content, not a child of the panel.
            tiBunkerConsumableDetail.Content = gcBunkerConsumable;

            tiBunkerConsumableLumpsum = new DXTabItem();
            tcBunkerConsumable.Items.Add(tiBunkerConsumableLumpsum);

            seBunkerConsumableLumpsum = new GeneralSpinEdit();
            seBunkerConsumableLumpsum.EditValueChanged += SeBunkerConsumableLumpsum_EditValueChanged;
            seBunkerConsumableLumpsum.KeyDown += SeBunkerConsumableLumpsum_KeyDown;
            seBunkerConsumableLumpsum.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tiBunkerConsumableLumpsum.Content = seBunkerConsumableLumpsum;
        }

        /// <summary>
        /// OPERATION Tab 구성
        /// </summary>
        private void InitializeOperationLayout()
        {
            var panel = AddTab(out tiOperation, out svOperation, true);

            // CEV and its VAT rate share a DockPanel, so focus moving between the two stays within
            // one focus-within group.
            pCev = new DockPanel();
            pCev.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(pCev);

            seCev = new GeneralSpinEdit();
            seCev.EditValueChanged += SeCev_EditValueChanged;
            seCev.KeyDown += SeCev_KeyDown;
            // The CEV editor has an extra button, handled by BtnCev_Click.
            var cevButton = new ButtonInfo();
            cevButton.Click += BtnCev_Click;
            seCev.Buttons.Add(cevButton);
            pCev.Children.Add(seCev);

            seCevVatRate = new PercentSpinEdit();
            seCevVatRate.EditValueChanged += SeCevVatRate_EditValueChanged;
            seCevVatRate.KeyDown += SeCevVatRate_KeyDown;
            pCev.Children.Add(seCevVatRate);

            seIlohc = new GeneralSpinEdit();
            seIlohc.EditValueChanged += SeIlohc_EditValueChanged;
            seIlohc.KeyDown += SeIlohc_KeyDown;
            seIlohc.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(seIlohc);

            // One VAT rate serves both ILOHC and IMHC.
            seIlohcImhcVatRate = new PercentSpinEdit();
            seIlohcImhcVatRate.EditValueChanged += SeIlohcImhcVatRate_EditValueChanged;
            seIlohcImhcVatRate.KeyDown += SeIlohcImhcVatRate_KeyDown;
            seIlohcImhcVatRate.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(seIlohcImhcVatRate);

            gcImhc = new GridControl();
            gcImhc.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            // This view field is named ImhcTable, but its handlers follow the tv prefix.
            ImhcTable = new GeneralTableView();
            ImhcTable.PreviewKeyDown += TvImhc_PreviewKeyDown;
            ImhcTable.CellValueChanged += TvImhc_CellValueChanged;
            SetGrid(gcImhc, ImhcTable,
                gcImhcItem = new GridColumn(),
                gcImhcAmount = new GridColumn(),
                gcImhcIsApply = new GridColumn(),
                gcImhcRowControl = new GridColumn());
            panel.Children.Add(gcImhc);

            gcOthers = new GridControl();
            // The Others grid supplies unbound column values through this event. It is the only
            // grid here that does.
            gcOthers.CustomUnboundColumnData += GcOthers_CustomUnboundColumnData;
            gcOthers.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvOthers = new GeneralTableView();
            tvOthers.PreviewKeyDown += TvOthers_PreviewKeyDown;
            tvOthers.CellValueChanged += TvOthers_CellValueChanged;
            SetGrid(gcOthers, tvOthers,
                gcOtherType = new GridColumn(),
                gcOtherItem = new GridColumn(),
                gcOtherAmount = new GridColumn(),
                gcOtherRateInputMode = new GridColumn(),
                gcOtherRate = new GridColumn(),
                gcOtherVat = new GridColumn(),
                gcOtherIsApply = new GridColumn(),
                gcOtherRowControl = new GridColumn());
            panel.Children.Add(gcOthers);
        }

        /// <summary>
        /// OFF-HIRE Tab 구성
        /// </summary>
        private void InitializeOffHireLayout()
        {
            // False: the Off-hire tab panel does not get PMain_KeyDown.
            var panel = AddTab(out tiOffHire, out svOffHire, false);

            vmBar = new BarManager();
            btnNewOffHire = new BarButtonItem();
            btnNewOffHire.ItemClick += BtnNewOffHire_ItemClick;
            btnOpenOffHire = new BarButtonItem();
            btnOpenOffHire.ItemClick += BtnOpenOffHire_ItemClick;
            btnRemoveOffHire = new BarButtonItem();
            btnRemoveOffHire.ItemClick += BtnRemoveOffHire_ItemClick;
            btnImportOffHire = new BarButtonItem();
            btnImportOffHire.ItemClick += BtnImportOffHire_ItemClick;
            // Button order on the bar is new, open, remove, import.
            SetBar(vmBar, btnNewOffHire, btnOpenOffHire, btnRemoveOffHire, btnImportOffHire);
            panel.Children.Add(vmBar);

            // The move buttons and the off-hire grid share one panel, which is hosted as the bar
            // manager's child.
            var offHirePanel = new StackPanel();
            vmBar.Child = offHirePanel;

            btnMoveUp = new SimpleButton();
            btnMoveUp.Click += BtnMoveUpOffHire_Click;
            offHirePanel.Children.Add(btnMoveUp);

            btnMoveDown = new SimpleButton();
            btnMoveDown.Click += BtnMoveDownOffHire_Click;
            offHirePanel.Children.Add(btnMoveDown);

            gcOffHire = new GridControl();
            // Expand and collapse events are hooked on this grid, so its rows act as master rows
            // with details.
            gcOffHire.MasterRowExpanded += GcOffHire_MasterRowExpanded;
            gcOffHire.MasterRowCollapsed += GcOffHire_MasterRowCollapsed;
            tvOffHire = new GeneralTableView();
            tvOffHire.RowDoubleClick += TvOffHire_RowDoubleClick;
            SetGrid(gcOffHire, tvOffHire,
                gcOffHireLocation = new GridColumn(),
                gcOffHireName = new GridColumn(),
                gcOffHireStartTime = new GridColumn(),
                gcOffHireEndTime = new GridColumn(),
                gcOffHireDurationRate = new GridColumn(),
                gcOffHireNetDuration = new GridColumn(),
                gcOffHireIsApply = new GridColumn());
            offHirePanel.Children.Add(gcOffHire);
        }

        /// <summary>
        /// OWNER'S EXPENSE Tab 구성
        /// </summary>
        private void InitializeOwnerExpenseLayout()
        {
            // True, unlike Off-hire and Payment.
            var panel = AddTab(out tiOwnerExpense, out svOwnerExpense, true);

            pOutlayCommission = new StackPanel();
            pOutlayCommission.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            panel.Children.Add(pOutlayCommission);

            seOwnerExpenseOutlayCommissionRate = new PercentSpinEdit();
            seOwnerExpenseOutlayCommissionRate.EditValueChanged += SeOwnerExpenseOutlayCommissionRate_EditValueChanged;
            seOwnerExpenseOutlayCommissionRate.KeyDown += SeOwnerExpenseOutlayCommissionRate_KeyDown;
            pOutlayCommission.Children.Add(seOwnerExpenseOutlayCommissionRate);

            seOwnerExpenseOutlayCommissionVatRate = new PercentSpinEdit();
            seOwnerExpenseOutlayCommissionVatRate.EditValueChanged += SeOwnerExpenseOutlayCommissionVatRate_EditValueChanged;
            seOwnerExpenseOutlayCommissionVatRate.KeyDown += SeOwnerExpenseOutlayCommissionVatRate_KeyDown;
            pOutlayCommission.Children.Add(seOwnerExpenseOutlayCommissionVatRate);

            bmOwnerExpense = new BarManager();
            btnImportOwnerExpense = new BarButtonItem();
            btnImportOwnerExpense.ItemClick += BtnImportOwnerExpense_ItemClick;
            SetBar(bmOwnerExpense, btnImportOwnerExpense);
            panel.Children.Add(bmOwnerExpense);

            gcOwnerExpense = new GridControl();
            gcOwnerExpense.CurrentItemChanged += GcOwnerExpense_CurrentItemChanged;
            gcOwnerExpense.CurrentColumnChanged += GcOwnerExpense_CurrentColumnChanged;
            gcOwnerExpense.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            // This is the only grid in the control that uses a tree-list view, not a table view.
            tlvOwnerExpense = new GeneralTreeListView();
            tlvOwnerExpense.PreviewKeyDown += TlvOwnerExpense_PreviewKeyDown;
            tlvOwnerExpense.CellValueChanged += TlvOwnerExpense_CellValueChanged;
            // Owner expense watches both current item and focused row handle changes, on the grid
            // and on the view respectively.
            tlvOwnerExpense.FocusedRowHandleChanged += TlvOwnerExpense_FocusedRowHandleChanged;
            tlvOwnerExpense.CustomCellAppearance += TlvOwnerExpense_CustomCellAppearance;
            SetGrid(gcOwnerExpense, tlvOwnerExpense,
                gcOwnerExpensePort = new GridColumn(),
                gcOwnerExpenseWorkbook = new GridColumn(),
                gcOwnerExpenseItem = new GridColumn(),
                gcOwnerExpenseStatus = new GridColumn(),
                gcOwnerExpenseAccount = new GridColumn(),
                gcOwnerExpenseAmount = new GridColumn(),
                gcOwnerExpenseVatRate = new GridColumn(),
                gcOwnerExpenseIsApply = new GridColumn());
            // The bar manager is added to the panel first, and the grid becomes its child
            // afterwards.
            bmOwnerExpense.Child = gcOwnerExpense;
        }

        /// <summary>
        /// PAYMENT Tab 구성
        /// </summary>
        private void InitializePaymentLayout()
        {
            // False: the Payment tab panel does not get PMain_KeyDown.
            var panel = AddTab(out tiPayment, out svPayment, false);

            // Only the entry grid has edit and key handlers.
            gcPayment = new GridControl();
            gcPayment.IsKeyboardFocusWithinChanged += UIElement_IsKeyboardFocusWithinChanged;
            tvPayment = new GeneralTableView();
            tvPayment.PreviewKeyDown += TvPayment_PreviewKeyDown;
            tvPayment.CellValueChanged += TvPayment_CellValueChanged;
            SetGrid(gcPayment, tvPayment,
                gcPaymentItem = new GridColumn(),
                gcPaymentAmount = new GridColumn(),
                gcPaymentDate = new GridColumn(),
                gcPaymentRemark = new GridColumn(),
                gcPaymentRowControl = new GridColumn());
            panel.Children.Add(gcPayment);

            // No handlers are attached, so this grid and the previous-balance grid only display
            // data.
            gcAlreadyPayment = new GridControl();
            tvAlreadyPayment = new GeneralTableView();
            SetGrid(gcAlreadyPayment, tvAlreadyPayment,
                gcAlreadyPaymentItem = new GridColumn(),
                gcAlreadyPaymentAmount = new GridColumn(),
                gcAlreadyPaymentDate = new GridColumn());
            panel.Children.Add(gcAlreadyPayment);

            gcPreviousBalance = new GridControl();
            tvPreviousBalance = new GeneralTableView();
            SetGrid(gcPreviousBalance, tvPreviousBalance,
                gcPreviousBalanceItem = new GridColumn(),
                gcPreviousBalanceAmount = new GridColumn(),
                gcPreviousBalanceDate = new GridColumn());
            panel.Children.Add(gcPreviousBalance);
        }

        #endregion
    }
}
