/*
 * Shows a ballast bonus and its brokerage commissions in a grid and a tree list. The constructor
 * swaps null data for an empty instance and stores the currency rates in a dependency property. It
 * then builds the brokerage tree before setting the window as its own DataContext and loading the
 * XAML, so the bindings see the finished rows. The cell-appearance handlers only change cell
 * backgrounds, marking cells as calculated or blocked. Pressing Enter or the close button closes
 * the window.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Enums;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid.TreeList;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyBallastBonusDialog : Jaldevo.App.Windows.BaseWindow
    {
        /// <summary>
        /// Backing store for CurrencyRateData, so XAML can bind to it; it defaults to null.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register(
                nameof(CurrencyRateData),
                typeof(LegacyCurrencyRateData),
                typeof(LegacyBallastBonusDialog),
                new PropertyMetadata(null));

        public LegacyBallastBonus Data { get; private set; }
        public LegacyBrokerageViewData BrokerageViewData { get; private set; }
        public LegacyCurrencyRateData CurrencyRateData
        {
            get => (LegacyCurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        /// <summary>
        /// One brush instance, reused by every appearance event, for cells whose value is derived
        /// rather than typed.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFromString("#FFE7FFF9");
        /// <summary>
        /// Shared brush for cells whose editor is treated as blocked.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFromString("#FFF0F0F0");

        public LegacyBallastBonusDialog(
            LegacyBallastBonus legacyData,
            LegacyCurrencyRateData legacyCurrencyRateData)
        {
            // A null argument becomes an empty instance, so BuildBrokerageViewData can read Data's
            // members without null checks.
            this.Data = legacyData ?? new LegacyBallastBonus();

            this.CurrencyRateData = legacyCurrencyRateData;

            // The tree must be built before InitializeComponent, because the XAML bindings read
            // BrokerageViewData as soon as they are created.
            this.BuildBrokerageViewData();

            this.DataContext = this;
            this.InitializeComponent();
        }

        private void BuildBrokerageViewData()
        {
            var sumBrokerageBrokerage = default(double?);
            LegacyBrokerageViewItem addressItem = null;

            this.BrokerageViewData = new LegacyBrokerageViewData();

            // With no gross ballast bonus there is nothing to take commission from, so the tree is
            // left with no rows and an empty total.
            sumBrokerageBrokerage = this.Data.GrossBallastBonus.Value;
            if (!sumBrokerageBrokerage.HasValue)
            {
                this.BrokerageViewData.Items.Clear();
                this.BrokerageViewData.Total = LegacyCurrencyData.Empty();
                return;
            }

            // 중개인수수료 계산 전 Grid 선 구성
            addressItem = new LegacyBrokerageViewItem();
            addressItem.ViewItemType = LegacyBrokerageViewItemType.Address;
            addressItem.UseMulti = this.Data.TextData.BrokerageUseMulti;
            addressItem.BrokerageGrossBB = this.Data.GrossBallastBonus;
            addressItem.BrokerageAccount = this.Data.BrokerageCommission.Account;
            addressItem.Commission = this.Data.BrokerageCommission;

            // In multi mode each multi commission becomes a child of the address row, and every
            // child uses the same gross amount. For example, two multi entries give one root with
            // two children.
            if (this.Data.TextData.BrokerageUseMulti)
            {
                foreach (var commission in this.Data.TextData.BrokerageCommissionMultiData)
                {
                    var commissionItem = new LegacyBrokerageViewItem();
                    commissionItem.ViewItemType = LegacyBrokerageViewItemType.Multi;
                    commissionItem.BrokerageGrossBB = this.Data.GrossBallastBonus;
                    commissionItem.BrokerageAccount = commission.Account;
                    commissionItem.Commission = commission;
                    addressItem.Children.Add(commissionItem);
                }
            }

            this.BrokerageViewData.Items.Add(addressItem);

            // The total comes straight from the main commission's amount and is not summed from
            // the child rows.
            this.BrokerageViewData.Total = this.Data.BrokerageCommission.Amount;
        }

        /// <summary>
        /// Amount takes priority: a commission flagged as both amount and percent yields Amount,
        /// and one flagged as neither yields None.
        /// </summary>
        private static LegacyCommissionRateType GetRateType(LegacyCommission commission)
        {
            if (commission.IsAmount)
                return LegacyCommissionRateType.Amount;

            return (commission.IsPercent ?
                LegacyCommissionRateType.Percent :
                LegacyCommissionRateType.None);
        }

        private void TvBallastBonus_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // A focused row's selected cell is skipped, so the selection highlight is not painted
            // over.
            if (e.RowSelectionState == SelectionState.Focused &&
                !e.Handled &&
                e.CellSelectionState != SelectionState.None)
                return;

            // Brokerage and net ballast bonus are shown as derived values.
            if (e.Column == gcBrokerage || e.Column == gcNetBallastBonus)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        // gBrokerageGrossBB 그룹 텍스트 없도록 수정
        private void TlvBrokerage_CustomColumnDisplayText(object sender,
            TreeListCustomColumnDisplayTextEventArgs e)
        {
            // Blanking the gross column on Multi child rows leaves the gross amount showing only
            // on the address row.
            if (e.Column == gcBrokerageGrossBB)
            {
                // 중개인수수료 Row 부모가 아닌 row 에서 ColumnGroup 을 없애줌
                var nodeData = e.Node?.Content as LegacyBrokerageViewItem;
                if (nodeData != null && nodeData.ViewItemType == LegacyBrokerageViewItemType.Multi)
                {
                    e.DisplayText = String.Empty;
                }
            }
        }

        // 중개인 Multi 에서 계산하며 만들어낸 새 Row 만 Editor 를 Block 하는 이벤트
        private void TlvBrokerage_CustomCellAppearance(object sender,
            CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            if (e.RowSelectionState == SelectionState.Focused &&
                !e.Handled &&
                e.CellSelectionState != SelectionState.None)
                return;

            BrokerageCalculator();

            void BrokerageCalculator()
            {
                // The multi switch is blocked on child rows, so it can only be set on the address
                // row.
                if (e.Column == gcUseMulti)
                {
                    var coditon = this.gBrokerage.GetRow(e.RowHandle) as LegacyBrokerageViewItem;

                    if (coditon != null &&
                        coditon.ViewItemType == LegacyBrokerageViewItemType.Multi)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcBrokerageAccount)
                {
                    // The pattern match treats a null or non-bool cell as false, which leaves the
                    // account cell unblocked.
                    if (this.gBrokerage.GetCellValue(e.RowHandle, this.gcUseMulti) is bool useMulti && useMulti)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcBrokerageGrossBB)
                {
                    // The gross column is blocked on every row.
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
                else if (e.Column == gcBrokerageRateType) // Multi 일 경우 editor disable
                {
                    if (this.gBrokerage.GetCellValue(e.RowHandle, this.gcUseMulti) is bool useMulti && useMulti)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcBrokerageRate)
                {
                    var coditon = this.gBrokerage.GetRow(e.RowHandle) as LegacyBrokerageViewItem;

                    // Without a row object the default background is kept.
                    if (coditon == null) return;

                    if (coditon.IsCalculated || coditon.Commission.IsAmount)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcBrokerageAmount)
                {
                    var coditon = this.gBrokerage.GetRow(e.RowHandle) as LegacyBrokerageViewItem;

                    if (coditon == null) return;

                    if (coditon.IsCalculated || !coditon.Commission.IsAmount)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                    }
                }
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the dialog from anywhere in the window.
            if (e.Key == Key.Enter)
                this.Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
