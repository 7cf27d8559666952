/*
 * A WPF dialog for splitting an off-hire "other" total between two parties. Either the
 * owner-expense and charterer-income pair, or the head and sub charter party owner-expense pair
 * when the charter party type is HeadCp. The constructor wraps the passed item in a view-data
 * object bound as DataContext. The amount and rate handlers keep each pair summing to TotalAmount
 * while the user types. OK copies the edited split back onto the item, and Cancel or Escape closes
 * without writing it.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// OffHireOtherAmountDialog.xaml 的交互逻辑
    /// </summary>
    public partial class OffHireOtherAmountDialog : BaseWindow
    {
        public OffHireOtherItem Item { get; private set; }

        public OffHireOtherAmountViewData ViewData { get; private set; }

        public OffHireOtherAmountDialog(OffHireOtherItem item, CharterPartyType? charterPartyType, CurrencyRateData currencyRateData, WindowPosition windowPosition)
        {
            InitializeComponent();
            WindowPosition = windowPosition;
            Item = item;
            // ViewData holds the working values the editors show and change; in this class, Item
            // is written only when OK is clicked.
            ViewData = new OffHireOtherAmountViewData(item, charterPartyType, currencyRateData);
            DataContext = ViewData;
        }

        /// <summary>
        /// Escape closes the window without setting DialogResult, so nothing is copied to Item.
        /// </summary>
        private void WOffHireOtherAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Writes back only the pair that matches the charter party type; the other field gets
        /// TotalAmount minus itself.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            var cp = ViewData.CharterPartyType;
            if (cp == CharterPartyType.HeadCp)
            {
                Item.OwnerExpenseAmount = ViewData.HeadCpOwnerExpenseAmounnt.Copy();
                Item.SubCpOwnerExpenseAmount = ViewData.SubCpOwnerExpenseAmounnt.Copy();
                Item.ChartererIncomeAmount = Item.TotalAmount - Item.TotalAmount;
            }
            else
            {
                Item.OwnerExpenseAmount = ViewData.OwnerExpenseAmounnt.Copy();
                Item.SubCpOwnerExpenseAmount = Item.TotalAmount - Item.TotalAmount;
                Item.ChartererIncomeAmount = ViewData.ChartererIncomeAmounnt.Copy();
            }
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Enter moves focus to the next control.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MoveFocusNext();
            }
        }

        /// <summary>
        /// Every call in this class passes no argument, so the element with keyboard focus is used;
        /// if no element has focus, nothing happens.
        /// </summary>
        private void MoveFocusNext(UIElement focused = null)
        {
            var cur = focused as UIElement;
            if (null == cur)
            {
                cur = Keyboard.FocusedElement as UIElement;
            }
            if (null == cur) return;
            cur.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Handles edits to any of the four amount editors. It sets the edited amount, derives its
        /// partner as TotalAmount minus it, and recomputes both rates. For example, a total of 1000
        /// with the owner expense set to 300 gives a charterer income of 700 and rates from
        /// 300/1000 and 700/1000.
        /// </summary>
        private void SeAmount_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            var se = sender as CurrencySpinEdit;
            if (null == se) return;
            // Only the editor the user is typing in is handled. Editors changed without keyboard
            // focus return here rather than recomputing the split again.
            if (!se.IsKeyboardFocusWithin) return;

            var record = e.NewValue as CurrencyData;
            if (null == record) record = CurrencyData.Default;

            CurrencyData cd = record;
            // A cleared amount is built from a copy of TotalAmount with its value set to null,
            // instead of being used directly.
            if (!cd.HasValue)
            {
                cd = ViewData.TotalAmount.Copy();
                cd.SetValue(null);
            }

            if (se == seOwnerExpenseAmount)
            {
                ViewData.OwnerExpenseAmounnt = cd;
                ViewData.ChartererIncomeAmounnt = ViewData.TotalAmount - ViewData.OwnerExpenseAmounnt;
                // When TotalAmount is zero, both rates become null instead of being divided by
                // zero.
                ViewData.OwnerExpenseRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.OwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
                ViewData.ChartererIncomeRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.ChartererIncomeAmounnt / ViewData.TotalAmount.Value).RoundPercent();
            }
            else if (se == seChartererIncomeAmount)
            {
                ViewData.ChartererIncomeAmounnt = cd;
                ViewData.OwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.ChartererIncomeAmounnt;
                ViewData.OwnerExpenseRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.OwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
                ViewData.ChartererIncomeRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.ChartererIncomeAmounnt / ViewData.TotalAmount.Value).RoundPercent();
            }
            else if (se == seHeadCpOwnerExpenseAmount)
            {
                ViewData.HeadCpOwnerExpenseAmounnt = cd;
                ViewData.SubCpOwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.HeadCpOwnerExpenseAmounnt;
                ViewData.HeadCpRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.HeadCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
                ViewData.SubCpRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.SubCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
            }
            else if (se == seSubCpOwnerExpenseAmount)
            {
                ViewData.SubCpOwnerExpenseAmounnt = cd;
                ViewData.HeadCpOwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.SubCpOwnerExpenseAmounnt;
                ViewData.HeadCpRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.HeadCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
                ViewData.SubCpRate = ViewData.TotalAmount.Value == 0 ? null : (ViewData.SubCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent();
            }
        }

        /// <summary>
        /// Mirrors the amount handler for the four rate editors. The edited rate drives its amount
        /// through CalcCurrency on TotalAmount. The partner amount is the remainder, and only the
        /// partner's rate is recomputed.
        /// </summary>
        private void PeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var pe = sender as PercentSpinEdit;
            if (null == pe) return;
            if (!pe.IsKeyboardFocusWithin) return;
            // A value that is not a double leaves record null. That null rate is then passed on to
            // CalcCurrency.
            var record = e.NewValue as double?;

            if (pe == seOwnerExpenseRate)
            {
                ViewData.OwnerExpenseRate = record;
                ViewData.OwnerExpenseAmounnt = ViewData.TotalAmount.CalcCurrency(ViewData.OwnerExpenseRate);
                ViewData.ChartererIncomeAmounnt = ViewData.TotalAmount - ViewData.OwnerExpenseAmounnt;
                // As in the amount handler, a zero total gives a null partner rate.
                ViewData.ChartererIncomeRate = (ViewData.TotalAmount.Value == 0) ? null : ((ViewData.ChartererIncomeAmounnt / ViewData.TotalAmount.Value).RoundPercent());
            }
            else if (pe == seChartererIncomeRate)
            {
                ViewData.ChartererIncomeRate = record;
                ViewData.ChartererIncomeAmounnt = ViewData.TotalAmount.CalcCurrency(ViewData.ChartererIncomeRate);
                ViewData.OwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.ChartererIncomeAmounnt;
                ViewData.OwnerExpenseRate = (ViewData.TotalAmount.Value == 0) ? null : ((ViewData.OwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent());
            }
            else if (pe == seHeadCpOwnerExpenseRate)
            {
                ViewData.HeadCpRate = record;
                ViewData.HeadCpOwnerExpenseAmounnt = ViewData.TotalAmount.CalcCurrency(ViewData.HeadCpRate);
                ViewData.SubCpOwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.HeadCpOwnerExpenseAmounnt;
                ViewData.SubCpRate = (ViewData.TotalAmount.Value == 0) ? null : ((ViewData.SubCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent());
            }
            else if (pe == seSubCpOwnerExpenseRate)
            {
                ViewData.SubCpRate = record;
                ViewData.SubCpOwnerExpenseAmounnt = ViewData.TotalAmount.CalcCurrency(ViewData.SubCpRate);
                ViewData.HeadCpOwnerExpenseAmounnt = ViewData.TotalAmount - ViewData.SubCpOwnerExpenseAmounnt;
                ViewData.HeadCpRate = (ViewData.TotalAmount.Value == 0) ? null : ((ViewData.HeadCpOwnerExpenseAmounnt / ViewData.TotalAmount.Value).RoundPercent());
            }
        }
    }
}
