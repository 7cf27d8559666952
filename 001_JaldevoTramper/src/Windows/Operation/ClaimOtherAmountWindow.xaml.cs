/*
 * Dialog that splits an other-claim item's total between two parties, either by amount or by
 * percentage. The constructor builds the view data that all editors bind to. Each change handler
 * stores the value typed in the focused editor, gives the partner field the remainder of the total
 * and recomputes rates through CalculateRate. The item is left untouched until OK, which writes
 * the pair matching the charter party type and clears the field that type does not use.
 */
using System.Windows;
using System.Windows.Input;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;

using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Claim;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimOtherAmountWindow : BaseWindow
    {
        /// <summary>
        /// The item edited by this dialog; it is changed only when OK is pressed.
        /// </summary>
        public ClaimOtherItem Item { get; private set; }
        public ClaimOtherAmountViewData ViewData { get; private set; }

        /// <summary>
        /// Builds the view data from the item, charter party type and currency rate data, makes it
        /// the binding source and lets windowPosition place the window.
        /// </summary>
        public ClaimOtherAmountWindow(ClaimOtherItem item, CharterPartyType? charterPartyType, Types.Currency.CurrencyRateData currencyRateData, WindowPosition windowPosition)
        {
            this.InitializeComponent();
            this.Item = item;
            this.ViewData = new ClaimOtherAmountViewData(item, charterPartyType, currencyRateData);
            this.DataContext = this.ViewData;
            windowPosition.PlaceWindow(this);
        }

        private void WClaimOtherAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            switch (this.ViewData.CharterPartyType)
            {
                // Time charter: the head and sub owner expense split is stored, and charterer
                // income is set to the total minus itself.
                case CharterPartyType.TimeCharter:
                    this.Item.OwnerExpenseAmount = this.ViewData.HeadCpOwnerExpenseAmount.Clone();
                    this.Item.SubCpOwnerExpenseAmount = this.ViewData.SubCpOwnerExpenseAmount.Clone();
                    this.Item.ChartererIncomeAmount = this.Item.Total.Subtract(this.Item.Total);
                    break;

                // Any other type, including no type: the owner expense and charterer income split
                // is stored, and the sub owner expense is set to the total minus itself.
                default:
                    this.Item.OwnerExpenseAmount = this.ViewData.OwnerExpenseAmount.Clone();
                    this.Item.SubCpOwnerExpenseAmount = this.Item.Total.Subtract(this.Item.Total);
                    this.Item.ChartererIncomeAmount = this.ViewData.ChartererIncomeAmount.Clone();
                    break;
            }
            // Setting DialogResult closes a window shown with ShowDialog and reports acceptance to
            // the caller.
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Enter moves focus to the next control, so values can be entered in sequence from the
        /// keyboard.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.MoveFocusNext(null);
            }
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            // With no argument, the element holding keyboard focus is used; if that is not a
            // UIElement the call does nothing.
            var element = focused ?? Keyboard.FocusedElement as UIElement;
            if (element == null)
            {
                return;
            }

            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Gives the amount's share of the total as a percentage, or null when the total is zero so
        /// no division by zero happens; for example 250 of a 1000 total divides to 0.25 before
        /// ToPercent.
        /// </summary>
        private double? CalculateRate(Types.Currency.CurrencyData amount)
        {
            return this.ViewData.TotalAmount.Value == 0
                ? (double?)null
                : amount.Divide(this.ViewData.TotalAmount.Value).ToPercent();
        }

        private void SeAmount_CurrencyDataChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var seAmount = sender as Tramper.Controls.Currency.CurrencySpinEdit;
            // Only edits made in the focused editor count; editors updated through the view data
            // by this handler are ignored, which stops one change from setting off the next.
            if (seAmount == null || !seAmount.IsKeyboardFocusWithin)
            {
                return;
            }

            // A missing value becomes a new currency value from Create.
            var newValue = (e.NewValue as Types.Currency.CurrencyData) ?? Types.Currency.CurrencyData.Create();

            // An invalid value is replaced by a clone of the total whose amount is set to null.
            if (!newValue.IsValid)
            {
                newValue = this.ViewData.TotalAmount.Clone();
                newValue.Amount = null;
            }

            // The edited amount is kept and its partner becomes the remainder of the total, so the
            // pair adds up to the total; a total of 1000 with 300 entered gives 700 and rates of
            // 30 and 70 percent.
            if (seAmount == this.seOwnerExpenseAmount)
            {
                this.ViewData.OwnerExpenseAmount = newValue;
                this.ViewData.ChartererIncomeAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.OwnerExpenseAmount);
                this.ViewData.OwnerExpenseRate = this.CalculateRate(this.ViewData.OwnerExpenseAmount);
                this.ViewData.ChartererIncomeRate = this.CalculateRate(this.ViewData.ChartererIncomeAmount);
            }
            else if (seAmount == this.seChartererIncomeAmount)
            {
                this.ViewData.ChartererIncomeAmount = newValue;
                this.ViewData.OwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.ChartererIncomeAmount);
                this.ViewData.OwnerExpenseRate = this.CalculateRate(this.ViewData.OwnerExpenseAmount);
                this.ViewData.ChartererIncomeRate = this.CalculateRate(this.ViewData.ChartererIncomeAmount);
            }
            else if (seAmount == this.seHeadCpOwnerExpenseAmount)
            {
                this.ViewData.HeadCpOwnerExpenseAmount = newValue;
                this.ViewData.SubCpOwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.HeadCpOwnerExpenseAmount);
                this.ViewData.HeadCpOwnerExpenseRate = this.CalculateRate(this.ViewData.HeadCpOwnerExpenseAmount);
                this.ViewData.SubCpOwnerExpenseRate = this.CalculateRate(this.ViewData.SubCpOwnerExpenseAmount);
            }
            else if (seAmount == this.seSubCpOwnerExpenseAmount)
            {
                this.ViewData.SubCpOwnerExpenseAmount = newValue;
                this.ViewData.HeadCpOwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.SubCpOwnerExpenseAmount);
                this.ViewData.HeadCpOwnerExpenseRate = this.CalculateRate(this.ViewData.HeadCpOwnerExpenseAmount);
                this.ViewData.SubCpOwnerExpenseRate = this.CalculateRate(this.ViewData.SubCpOwnerExpenseAmount);
            }
        }

        /// <summary>
        /// Rate edits work the other way: the typed rate is stored, the amount is the total
        /// multiplied by that rate's unit value, the partner amount takes the remainder and only
        /// the partner's rate is recalculated.
        /// </summary>
        private void PeRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var peRate = sender as Jaldevo.App.Controls.PercentSpinEdit;
            if (peRate == null || !peRate.IsKeyboardFocusWithin)
            {
                return;
            }

            // A value that is not a double gives a null rate.
            var newValue = e.NewValue as double?;

            if (peRate == this.seOwnerExpenseRate)
            {
                this.ViewData.OwnerExpenseRate = newValue;

                this.ViewData.OwnerExpenseAmount = this.ViewData.TotalAmount.Multiply(this.ViewData.OwnerExpenseRateUnit);
                this.ViewData.ChartererIncomeAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.OwnerExpenseAmount);

                // The edited rate is not recalculated from the new amount, so it stays as typed.
                this.ViewData.ChartererIncomeRate = this.CalculateRate(this.ViewData.ChartererIncomeAmount);
            }
            else if (peRate == this.seChartererIncomeRate)
            {
                this.ViewData.ChartererIncomeRate = newValue;

                this.ViewData.ChartererIncomeAmount = this.ViewData.TotalAmount.Multiply(this.ViewData.ChartererIncomeRateUnit);
                this.ViewData.OwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.ChartererIncomeAmount);

                this.ViewData.OwnerExpenseRate = this.CalculateRate(this.ViewData.OwnerExpenseAmount);
            }
            else if (peRate == this.seHeadCpOwnerExpenseRate)
            {
                this.ViewData.HeadCpOwnerExpenseRate = newValue;

                this.ViewData.HeadCpOwnerExpenseAmount = this.ViewData.TotalAmount.Multiply(this.ViewData.HeadCpOwnerExpenseRateUnit);
                this.ViewData.SubCpOwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.HeadCpOwnerExpenseAmount);

                this.ViewData.SubCpOwnerExpenseRate = this.CalculateRate(this.ViewData.SubCpOwnerExpenseAmount);
            }
            else if (peRate == this.seSubCpOwnerExpenseRate)
            {
                this.ViewData.SubCpOwnerExpenseRate = newValue;

                this.ViewData.SubCpOwnerExpenseAmount = this.ViewData.TotalAmount.Multiply(this.ViewData.SubCpOwnerExpenseRateUnit);
                this.ViewData.HeadCpOwnerExpenseAmount = this.ViewData.TotalAmount.Subtract(this.ViewData.SubCpOwnerExpenseAmount);

                this.ViewData.HeadCpOwnerExpenseRate = this.CalculateRate(this.ViewData.HeadCpOwnerExpenseAmount);
            }
        }
    }
}
