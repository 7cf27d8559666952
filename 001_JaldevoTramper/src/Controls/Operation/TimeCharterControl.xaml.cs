using DevExpress.Data;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// TimeCharterControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterControl
    {
        /// <summary>
        /// Charter party section that had the focus last
        /// </summary>
        private TimeCharterCpControl lastFocusedCpView;

        /// <summary>
        /// 실제로 TC 계산 화면을 보여주는 Workbook의 ViewModel
        /// </summary>
        Jaldevo.Tramper.ViewModel.Operation.WorkbookVM WorkbookVM
        {
            // The DataContext must be a WorkbookVM. Any other value makes the cast throw, and
            // every section handler depends on this.
            get { return (Jaldevo.Tramper.ViewModel.Operation.WorkbookVM)DataContext; }
        }

        /// <summary>
        /// ViewModel of Time Charter TC calculation sheet of the workbook
        /// </summary>
        Jaldevo.Tramper.ViewModel.Operation.TimeCharterVM SheetVM
        {
            // The workbook's current sheet must be a TimeCharterVM, otherwise this cast throws.
            get { return (Jaldevo.Tramper.ViewModel.Operation.TimeCharterVM)this.WorkbookVM.SheetVM; }
        }

        /// <summary>
        /// Vessel Section User control.
        /// </summary>
        public Jaldevo.Tramper.Controls.Vessel.VesselSectionControl VesselSection
        {
            get { return this.ucVesselSection; }
        }

        /// <summary>
        /// Estimated revenue & Expenses User constrol of Time Charter TC calculation sheet
        /// </summary>
        public TimeCharterResultControl ResultSection
        {
            get { return this.ucResultSection; }
        }

        /// <summary>
        /// Front-hire revenue screen of the excel print
        /// </summary>
        public Visual HirePart
        {
            get { return this.ucResultSection.gHireSection.View; }
        }

        /// <summary>
        /// Front-operation revenue screen of the excel print
        /// </summary>
        public Visual OperationPart
        {
            get { return this.ucResultSection.gOperationSection.View; }
        }

        /// <summary>
        /// Front-others revenue screen of the excel print
        /// </summary>
        public Visual OthersPart
        {
            get { return this.ucResultSection.gOthers.View; }
        }

        /// <summary>
        /// Port airmail GridControl of Time Charter TC calculation sheet
        /// </summary>
        public GridControl PortGrid
        {
            get { return this.ucPortSection.gcGridControl; }
        }

        /// <summary>
        /// Index of last cursor position of airmail screen
        /// </summary>
        public int FocusedPortVisibleIndex
        {
            // This returns the visible index of the focused row. It depends on DevExpress mapping
            // the focused handle, which gives a negative value when no data row has focus.
            get { return this.PortGrid.GetRowVisibleIndexByHandle(this.PortGrid.View.FocusedRowHandle); }
        }

        /// <summary>
        /// Bunker info button to report
        /// </summary>
        public UIElement BunkerInfoButton
        {
            get { return ucResultSection.btnBunkerInfomation; }
        }

        /// <summary>
        /// [이벤트] 선박정보 더블클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler VesselDetailClick;

        /// <summary>
        /// [이벤트] head C/P Start-Date 더블클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler HeadCpStartDateClick;

        /// <summary>
        /// [이벤트] sub C/P Start-Date 더블클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpStartDateClick;

        /// <summary>
        /// [이벤트] sub C/P Brokerage 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpBrokerageButtonClick;

        /// <summary>
        /// [이벤트] head C/P Off-Hire 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler HeadCpOffHireButtonClick;

        /// <summary>
        /// [이벤트] sub C/P Off-Hire 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpOffHireButtonClick;

        /// <summary>
        /// [이벤트] head C/P Ballast Bonus 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler HeadCpBallastBonusButtonClick;

        /// <summary>
        /// [이벤트] sub C/P Ballast Bonus 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpBallastBonusButtonClick;

        /// <summary>
        /// [이벤트] head C/P ILOHC 값 변경 이벤트 핸들러
        /// </summary>
        public event EventHandler<double?> HeadCpIlohcChanged;

        /// <summary>
        /// [이벤트] sub C/P ILOHC 값 변경 이벤트 핸들러
        /// </summary>
        public event EventHandler<double?> SubCpIlohcChanged;

        /// <summary>
        /// [이벤트] head C/P C.E.V 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler HeadCpCEVButtonClick;

        /// <summary>
        /// [이벤트] sub C/P C.E.V 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpCEVButtonClick;

        /// <summary>
        /// [이벤트] head C/P Bunker 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler HeadCpBunkerButtonClick;

        /// <summary>
        /// [이벤트] sub C/P Bunker 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SubCpBunkerButtonClick;

        /// <summary>
        /// [이벤트] Others Income 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler OthersIncomeButtonClick;

        /// <summary>
        /// [이벤트] Others Expense 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler OthersExpenseButtonClick;

        /// <summary>
        /// [이벤트] 연료유 계산기 열기 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler BunkerCalculatorClick;

        /// <summary>
        /// [이벤트] Bunker 정보계산서 상세내역 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler BunkerInfoButtonClick;

        /// <summary>
        /// [이벤트] Bunker 정보계산기를 열기 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler BunkerSimulatorClick;

        /// <summary>
        /// [이벤트] 추정손익 비교내역 정보보기 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler ComparisonButtonClick;

        /// <summary>
        /// [이벤트] 추정손익계산서 비고 상세정보 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler RemarkButtonClick;

        /// <summary>
        /// [이벤트] Distance to 항로 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler ToDistanceClick;

        /// <summary>
        /// [이벤트] 입항 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler PortArrivalClick;

        /// <summary>
        /// [이벤트] 출항 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler PortDepartureClick;

        /// <summary>
        /// [이벤트] 기항별 항로 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler PortRoutingPointClick;

        /// <summary>
        /// [이벤트] 기항별 소비방식 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler PortConsumptionOptionClick;

        /// <summary>
        /// [이벤트] 항해별 속력 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SpeedConsumptionOptionClick;

        /// <summary>
        /// [이벤트] 항해별 Sea-Margin 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler SeaMarginClick;

        /// <summary>
        /// [이벤트] Idle-Margin 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler IdleMarginClick;

        /// <summary>
        /// [이벤트] 항차별 손익 추정 보기 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler EditOutSummaryClick;

        public TimeCharterControl()
        {
            InitializeComponent();

            // The head C/P is the default target for Down from the vessel section and Up from the
            // port schedule until the user visits a charter party section. After that, the
            // last-focused section is used. This constructor never reassigns the field, so the
            // default stays the head C/P.
            this.lastFocusedCpView = this.ucHeadCp;
        }

        /// <summary>
        /// Closes the active editors of every section
        /// </summary>
        public void CloseEditor()
        {
            this.ucVesselSection.CloseEditor();
            this.ucHeadCp.CloseEditor();
            this.ucSubCp.CloseEditor();
            this.ucPortSection.CloseEditor();
            this.ucResultSection.CloseEditor();
        }

        /// <summary>
        /// Refreshes every section
        /// </summary>
        public void Refresh()
        {
            this.ucVesselSection.Refresh();
            this.ucHeadCp.Refresh();
            this.ucSubCp.Refresh();
            this.ucPortSection.Refresh();
            this.ucResultSection.Refresh();
        }

        /// <summary>
        /// Initializes the focus of every section
        /// </summary>
        public void InitFocus()
        {
            // Each section initializes its own focus in turn. The vessel section comes last, so if
            // a call here moves keyboard focus, the vessel section is where it ends up.
            this.ucSubCp.InitFocus(true);
            this.ucHeadCp.InitFocus(true);
            this.ucPortSection.InitFocus(true);
            this.ucResultSection.InitFocus(true);
            this.ucVesselSection.InitFocus(true);
        }

        /// <summary>
        /// [이벤트] 섹션 간 포커스 이동 이벤트 핸들러
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            // Keyboard navigation between sections is laid out as a fixed grid: vessel on top,
            // head C/P left and sub C/P right below it, then the port schedule, then the result
            // section. Each section reports the key it could not use, and this handler picks the
            // neighbour. Key combinations that are not listed do nothing.
            if (sender == this.ucVesselSection)
            {
                // Tab and Enter both go to the head C/P, whatever the Shift state, because the
                // vessel section has nothing before it.
                if (e.Key == Key.Tab)
                    this.ucHeadCp.SetFocus(e);
                else if (e.Key == Key.Enter)
                    this.ucHeadCp.SetFocus(e);
                else if (e.Key == Key.Down)
                    this.lastFocusedCpView.SetFocus(e);
            }
            else if (sender == this.ucHeadCp)
            {
                // Shift is compared with ==, so Shift+Tab moves backwards only when Shift is the
                // only modifier held. Ctrl+Shift+Tab falls through to the forward branch.
                if (e.Key == Key.Tab)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        this.ucVesselSection.SetFocus(e);
                    else
                        this.ucSubCp.SetFocus(e);
                }
                else if (e.Key == Key.Enter)
                    this.ucSubCp.SetFocus(e);
                else if (e.Key == Key.Down)
                    this.ucPortSection.SetFocus(e);
                else if (e.Key == Key.Up)
                    this.ucVesselSection.SetFocus(e);
                else if (e.Key == Key.Right)
                    this.ucSubCp.SetFocus(e);
            }
            else if (sender == this.ucSubCp)
            {
                if (e.Key == Key.Tab)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        this.ucHeadCp.SetFocus(e);
                    else
                        this.ucPortSection.SetFocus(e);
                }
                else if (e.Key == Key.Enter || e.Key == Key.Down)
                    this.ucPortSection.SetFocus(e);
                else if (e.Key == Key.Up)
                    this.ucVesselSection.SetFocus(e);
                else if (e.Key == Key.Left)
                    this.ucHeadCp.SetFocus(e);
            }
            else if (sender == this.ucPortSection)
            {
                // Forward Tab and Enter/Down both go through MoveFocusToResultSection, so the
                // bunker-type check applies to every way of moving down.
                if (e.Key == Key.Tab)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        this.ucSubCp.SetFocus(e);
                    else
                        MoveFocusToResultSection();
                }
                else if (e.Key == Key.Enter || e.Key == Key.Down)
                    MoveFocusToResultSection();
                else if (e.Key == Key.Up)
                    this.lastFocusedCpView.SetFocus(e);
            }
            else if (sender == this.ucResultSection)
            {
                // The result section is the last section. Tab without Shift is ignored here, so
                // focus does not wrap around to the vessel section.
                if (e.Key == Key.Tab)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        this.ucPortSection.SetFocus(e);
                }
                else if (e.Key == Key.Up)
                    this.ucPortSection.SetFocus(e);
            }

            // Tab or Enter from the port schedule goes to the result section only when the model
            // has at least one bunker type. With none, focus returns to the port grid's view, so
            // the keyboard user stays in the schedule and does not land in a result area that has
            // no bunker rows.
            void MoveFocusToResultSection()
            {
                if (this.SheetVM.Model.BunkerTypes.Count() > 0)
                {
                    this.ucResultSection.SetFocus(e);
                    return;
                }

                this.PortGrid.View.Focus();
            }
        }

        /// <summary>
        /// [이벤트] 선박정보 상세 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            // The delegate is copied to a local before the null check, so a handler that
            // unsubscribes between the check and the call cannot cause a null call. The forwarding
            // handlers below all do the same and pass this control as the sender.
            EventHandler handler = VesselDetailClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] C/P Delivery Port 변경 이벤트 핸들러
        /// </summary>
        private void UcCpSection_DeliveryPortChanged(object sender, EventArgs e)
        {
            // Any other sender updates nothing in the view model, but the port schedule is still
            // refreshed, because the delivery port can change the schedule rows.
            if (sender == this.ucHeadCp)
                this.SheetVM.UpdateDeliveryPort(CharterPartyType.Head);
            else if (sender == this.ucSubCp)
                this.SheetVM.UpdateDeliveryPort(CharterPartyType.Sub);

            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// [이벤트] C/P Redelivery Port 변경 이벤트 핸들러
        /// </summary>
        private void UcCpSection_RedeliveryPortChanged(object sender, EventArgs e)
        {
            if (sender == this.ucHeadCp)
                this.SheetVM.UpdateRedeliveryPort(CharterPartyType.Head);
            else if (sender == this.ucSubCp)
                this.SheetVM.UpdateRedeliveryPort(CharterPartyType.Sub);

            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// [이벤트] head C/P Start-Date 더블클릭 이벤트 핸들러
        /// </summary>
        private void UcHeadCp_StartDateClick(object sender, EventArgs e)
        {
            EventHandler handler = HeadCpStartDateClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] sub C/P Start-Date 더블클릭 이벤트 핸들러
        /// </summary>
        private void UcSubCp_StartDateClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpStartDateClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] Bunker 단가 변경 이벤트 핸들러
        /// </summary>
        private void UcResultSection_BunkerExpenseUnitPriceChanged(object sender, EventArgs e)
        {
            // The change is kept only when AskModifyBunkerUnitPrice allows it. Otherwise
            // CancelBunkerExpenseChange undoes the user's edit, so the grid does not keep a value
            // the model refused.
            if (AskModifyBunkerUnitPrice())
            {
                this.SheetVM.OnBunkerExpenseUnitPriceChanged();
                return;
            }

            this.SheetVM.CancelBunkerExpenseChange();
        }

        /// <summary>
        /// Asks whether the bunker unit price may be changed
        /// </summary>
        private bool AskModifyBunkerUnitPrice()
        {
            // The user is asked only the first time a manual price would replace values applied
            // from the bunker simulator. Once the price is marked as modified, or when no
            // simulator data is applied, the change goes ahead without a prompt.
            if (this.SheetVM.Model.BunkerExpense.IsUnitPriceModified) return true;
            if (!this.SheetVM.Model.BunkerSimulatorData.IsApplied) return true;

            return ConfirmationDialog.Show(this, "");
        }

        /// <summary>
        /// [이벤트] Bunker 소모량 변경 이벤트 핸들러
        /// </summary>
        private void UcResultSection_BunkerExpenseQuantityChanged(object sender, EventArgs e)
        {
            // Quantity and lumpsum edits share one confirmation, because both change consumption.
            // A refusal cancels the edit in the same way as for the unit price.
            if (AskModifyBunkerConsumption())
            {
                this.SheetVM.OnBunkerExpenseQuantityChanged();
                return;
            }

            this.SheetVM.CancelBunkerExpenseChange();
        }

        /// <summary>
        /// [이벤트] Bunker Lumpsum 소모 여부 변경 이벤트 핸들러
        /// </summary>
        private void UcResultSection_BunkerExpenseIsLumpsumConsumptionChanged(object sender, EventArgs e)
        {
            if (AskModifyBunkerConsumption())
            {
                this.SheetVM.OnBunkerExpenseIsLumpsumConsumptionChanged();
                return;
            }

            this.SheetVM.CancelBunkerExpenseChange();
        }

        /// <summary>
        /// Asks whether the bunker consumption may be changed
        /// </summary>
        private bool AskModifyBunkerConsumption()
        {
            // The rule is the same as for the unit price, but it uses the separate
            // consumption-modified flag. Confirming a price change therefore does not skip the
            // question for consumption.
            if (this.SheetVM.Model.BunkerExpense.IsConsumptionModified) return true;
            if (!this.SheetVM.Model.BunkerSimulatorData.IsApplied) return true;

            return ConfirmationDialog.Show(this, "");
        }

        private void UcResultSection_SubCpBrokerageButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpBrokerageButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_HeadCpOffHireButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = HeadCpOffHireButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_SubCpOffHireButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpOffHireButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_HeadCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = HeadCpBallastBonusButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_SubCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpBallastBonusButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_HeadCpIlohcChanged(object sender, double? e)
        {
            EventHandler<double?> handler = HeadCpIlohcChanged;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_SubCpIlohcChanged(object sender, double? e)
        {
            EventHandler<double?> handler = SubCpIlohcChanged;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_HeadCpCEVButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = HeadCpCEVButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_SubCpCEVButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpCEVButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_HeadCpBunkerButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = HeadCpBunkerButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_SubCpBunkerButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = SubCpBunkerButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_OthersIncomeButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = OthersIncomeButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_OthersExpenseButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = OthersExpenseButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_BunkerCalculatorClick(object sender, EventArgs e)
        {
            EventHandler handler = BunkerCalculatorClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_BunkerInfoButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = BunkerInfoButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_BunkerSimulatorClick(object sender, EventArgs e)
        {
            EventHandler handler = BunkerSimulatorClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_ComparisonButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = ComparisonButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        private void UcResultSection_RemarkButtonClick(object sender, EventArgs e)
        {
            EventHandler handler = RemarkButtonClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] Distance to 항로 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_ToDistanceClick(object sender, EventArgs e)
        {
            EventHandler handler = ToDistanceClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 스케줄 Time-Format 변경 이벤트 핸들러
        /// </summary>
        private void UcPortSection_TimeTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // 스케줄 Excel 나타냄 방식 변경 : editvalue = TimeUnitType
            this.WorkbookVM.TimeType = (TimeUnitType)e.NewValue;
        }

        /// <summary>
        /// [이벤트] 입항 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_ArrivalClick(object sender, EventArgs e)
        {
            // The host handles the arrival first. Only after that are the C/P grids and the port
            // section refreshed, so they show the dates the host has just changed. This runs even
            // when nobody is subscribed.
            EventHandler handler = PortArrivalClick;
            if (handler != null) handler(this, e);

            // underlying Grid Controls refresh
            this.ucHeadCp.gcBaseGrid.RefreshData();
            this.ucSubCp.gcBaseGrid.RefreshData();
            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// [이벤트] 출항 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_DepartureClick(object sender, EventArgs e)
        {
            // The order is the same as for arrival: the host changes the departure, and then every
            // dependent grid is redrawn.
            EventHandler handler = PortDepartureClick;
            if (handler != null) handler(this, e);

            // underlying Grid Controls refresh
            this.ucHeadCp.gcBaseGrid.RefreshData();
            this.ucSubCp.gcBaseGrid.RefreshData();
            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// [이벤트] 기항별 항로 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_PortRoutingPointClick(object sender, EventArgs e)
        {
            EventHandler handler = PortRoutingPointClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 기항별 소비방식  버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            EventHandler handler = PortConsumptionOptionClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 항해별 속력  버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            EventHandler handler = SpeedConsumptionOptionClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 항해별 Sea-Margin 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_SeaMarginClick(object sender, EventArgs e)
        {
            EventHandler handler = SeaMarginClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 항로외(brokerage no-cargo trip) Sea-Margin 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_IdleMarginClick(object sender, EventArgs e)
        {
            EventHandler handler = IdleMarginClick;
            if (handler == null) return;

            handler(this, e);
        }

        /// <summary>
        /// [이벤트] 기항별 항로연동 ItemsSourceChanged 이벤트 핸들러
        /// </summary>
        private void UcPortSection_PortLinkedChanged(object sender, EventArgs e)
        {
            // underlying Grid Controls refresh
            this.ucHeadCp.gcBaseGrid.RefreshData();
            this.ucSubCp.gcBaseGrid.RefreshData();
        }

        /// <summary>
        /// [이벤트] 항차별 손익 추정 보기 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UcPortSection_EditOutSummaryClick(object sender, EventArgs e)
        {
            EventHandler handler = EditOutSummaryClick;
            if (handler == null) return;

            handler(this, e);
        }
    }
}
