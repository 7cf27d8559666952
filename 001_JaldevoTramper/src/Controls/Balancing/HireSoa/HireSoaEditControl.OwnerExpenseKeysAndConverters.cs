/*
 * Keyboard handlers for the owner expense tree list move focus between rows when the caret reaches
 * a row's start or end, by setting tlvOwnerExpense.FocusedRowHandle and then
 * gcOwnerExpense.CurrentColumn. At the top or bottom row, some handlers hand focus to
 * seOwnerExpenseOutlayCommissionRate instead. The rest of the file holds XAML converters and event
 * argument types. Each converter returns itself from ProvideValue, so it can be written inline in
 * markup.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl
    {
        /// <summary>
        /// Forward wrap: it acts only when an editor is open, there is no validation error and
        /// IsOwnerExpenseRowEnd holds for the focused row. It then leaves the grid on the last row,
        /// or jumps to the next row's first column.
        /// </summary>
        private void CommitOwnerExpenseRateOnKeyDown(KeyEventArgs e)
        {
            if (tlvOwnerExpense.HasValidationError)
                return;
            if (tlvOwnerExpense.ActiveEditor == null)
                return;
            if (!IsOwnerExpenseRowEnd(tlvOwnerExpense.FocusedRowHandle))
                return;

            // The key is marked handled before any move is checked, so it is consumed even when
            // the next row or its first column turns out to be missing and focus stays put.
            e.Handled = true;
            if (IsOwnerExpenseLastRow())
            {
                seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            var rowHandle = GetNextOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle);
            var column = rowHandle.HasValue ? GetFirstOwnerExpenseColumn(rowHandle.Value) : null;
            if (!rowHandle.HasValue || column == null)
                return;

            // The row is set before the column so the column lookup made for that row applies to
            // the row now focused.
            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }

        /// <summary>
        /// Backward counterpart, gated on a navigation key at row start instead of on an open
        /// editor. On the first row it only swallows the key and does not leave the grid.
        /// </summary>
        private void CommitOwnerExpenseRateOnKeyUp(KeyEventArgs e)
        {
            if (!tlvOwnerExpense.IsNavigationKey(e))
                return;
            if (!IsOwnerExpenseRowStart(tlvOwnerExpense.FocusedRowHandle))
                return;

            e.Handled = true;
            if (IsOwnerExpenseFirstRow())
                return;

            var rowHandle = GetPreviousOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle);
            var column = rowHandle.HasValue ? GetLastOwnerExpenseColumn(rowHandle.Value) : null;
            if (!rowHandle.HasValue || column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }

        /// <summary>
        /// Moves up one row wherever the caret is in the row. It keeps the current column if
        /// IsOwnerExpenseColumnAvailable accepts it for the target row, otherwise it falls back to
        /// that row's last column.
        /// </summary>
        private void ApplyOwnerExpenseKeyPress(KeyEventArgs e)
        {
            if (tlvOwnerExpense.HasValidationError)
                return;

            e.Handled = true;
            if (IsOwnerExpenseFirstRow())
            {
                seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            var rowHandle = GetPreviousOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle);
            if (!rowHandle.HasValue)
                return;

            var column = IsOwnerExpenseColumnAvailable(gcOwnerExpense.CurrentColumn, rowHandle.Value)
                ? gcOwnerExpense.CurrentColumn
                : GetLastOwnerExpenseColumn(rowHandle.Value);
            if (column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }

        /// <summary>
        /// Same forward wrap as CommitOwnerExpenseRateOnKeyDown, but gated on a navigation key
        /// rather than on editor and validation state. On the last row it consumes the key without
        /// moving focus.
        /// </summary>
        private void ApplyOwnerExpenseValue(KeyEventArgs e)
        {
            if (!tlvOwnerExpense.IsNavigationKey(e))
                return;
            if (!IsOwnerExpenseRowEnd(tlvOwnerExpense.FocusedRowHandle))
                return;

            e.Handled = true;
            if (IsOwnerExpenseLastRow())
                return;

            var rowHandle = GetNextOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle);
            var column = rowHandle.HasValue ? GetFirstOwnerExpenseColumn(rowHandle.Value) : null;
            if (!rowHandle.HasValue || column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }

        /// <summary>
        /// Downward twin of ApplyOwnerExpenseKeyPress: it keeps the current column when available,
        /// else takes the first column, and on the last row it sends focus to the rate editor.
        /// </summary>
        private void ApplyOwnerExpenseFocus(KeyEventArgs e)
        {
            if (tlvOwnerExpense.HasValidationError)
                return;

            e.Handled = true;
            if (IsOwnerExpenseLastRow())
            {
                seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            var rowHandle = GetNextOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle);
            if (!rowHandle.HasValue)
                return;

            var column = IsOwnerExpenseColumnAvailable(gcOwnerExpense.CurrentColumn, rowHandle.Value)
                ? gcOwnerExpense.CurrentColumn
                : GetFirstOwnerExpenseColumn(rowHandle.Value);
            if (column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }

        private void RefreshOwnerExpenseView()
        {
            PaymentFirstAction();
        }

        private void ClearOwnerExpenseView()
        {
            Focus();
        }
    }

    public partial class HireSoaHireVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public bool Invert { get; set; }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way converter: any two-way binding that writes back through it throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class HireSoaBunkerTypeConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    /// <summary>
    /// Carries the selected item as an untyped object, so handlers must cast it.
    /// </summary>
    public class HireSoaOperationSelctedEventArgs : EventArgs
    {
        public object Value { get; set; }

        public HireSoaOperationSelctedEventArgs(object value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Maps an OperationWorkbookInfo to its ToString text for display and parses edited text back.
    /// </summary>
    public class HireSoaOwnerExpenseWorkbookConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is OperationWorkbookInfo v)
            {
                return v.ToString();
            }
            // Null or any other type yields null, so the target shows nothing.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A workbook passes back unchanged, text is parsed into a new instance, and anything
            // else, null included, gives a default instance. Because of this the source never
            // receives null.
            if (value is OperationWorkbookInfo workbook)
            {
                return workbook;
            }
            var text = value as string;
            if (text != null)
            {
                var item = new OperationWorkbookInfo();
                item.ParseFormatedOperationWorkbookInfo(text);

                return item;
            }

            return new OperationWorkbookInfo();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    /// <summary>
    /// Both values are untyped objects, and either may be null since the constructor does not check
    /// them.
    /// </summary>
    public class HireSoaContractChangedEventArgs : EventArgs
    {
        public object OldValue { get; set; }
        public object NewValue { get; set; }

        public HireSoaContractChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }

}
