/*
 * Keyboard handlers move focus down the owner-expense tree list one editable row at a time, for
 * both owner-expense and bunker-price rows, alongside two XAML converters and an event-args type
 * used by the same control. Each handler finds the next editable row through its
 * GetNext...EditableRow helper, picks a column with GetFirstEditable...Column or IsEditableColumn,
 * then sets the view's FocusedRowHandle and the grid's CurrentColumn. The Focus variants refuse to
 * move while the view has a validation error and send focus to the outlay commission rate editor
 * after the last editable row. The Cell variants act only on move-next keys and stay put on the
 * last row.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

using DevExpress.Xpf.Grid;

using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// HireSoaInvoiceDetail.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        #region HireSoa Bunker Price Edit

        /// <summary>
        /// Acts only while a cell editor is open on an editable row with no validation error. It
        /// then consumes the key and moves to the next editable row's first editable column, or to
        /// the commission rate editor when the focused row is the last editable one.
        /// </summary>
        private void MoveOwnerExpenseEditorToNextRow(KeyEventArgs e)
        {
            if (this.tlvOwnerExpense.HasValidationError)
                return;

            if (this.tlvOwnerExpense.ActiveEditor == null)
                return;

            if (!this.IsEditableOwnerExpenseRow(this.tlvOwnerExpense.FocusedRowHandle))
                return;

            // The key is marked handled before any move is known to be possible, so the grid's own
            // navigation is suppressed even when no next row or column is found.
            e.Handled = true;

            if (this.IsLastEditableOwnerExpenseRow())
            {
                this.seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            int? nextRowHandle = this.GetNextEditableOwnerExpenseRow(this.tlvOwnerExpense.FocusedRowHandle);
            GridColumn nextColumn = nextRowHandle.HasValue ? this.GetFirstEditableOwnerExpenseColumn(nextRowHandle.Value) : null;

            if (!nextRowHandle.HasValue || nextColumn == null)
                return;

            this.tlvOwnerExpense.FocusedRowHandle = nextRowHandle.Value;
            this.gcOwnerExpense.CurrentColumn = nextColumn;
        }

        /// <summary>
        /// Unlike the Focus variants, this ignores validation state. On the last editable
        /// bunker-price row it consumes the key but leaves focus where it is instead of jumping to
        /// the commission rate editor.
        /// </summary>
        private void MoveBunkerPriceCellToNextRow(KeyEventArgs e)
        {
            if (!this.tlvOwnerExpense.IsMoveNextKey(e))
                return;

            if (!this.IsEditableBunkerPriceRow(this.tlvOwnerExpense.FocusedRowHandle))
                return;

            e.Handled = true;

            if (this.IsLastEditableBunkerPriceRow())
                return;

            int? nextRowHandle = this.GetNextEditableBunkerPriceRow(this.tlvOwnerExpense.FocusedRowHandle);
            GridColumn nextColumn = nextRowHandle.HasValue ? this.GetFirstEditableBunkerPriceColumn(nextRowHandle.Value) : null;

            if (!nextRowHandle.HasValue || nextColumn == null)
                return;

            this.tlvOwnerExpense.FocusedRowHandle = nextRowHandle.Value;
            this.gcOwnerExpense.CurrentColumn = nextColumn;
        }

        /// <summary>
        /// Does not check that the focused row is itself editable; only a validation error stops
        /// it.
        /// </summary>
        private void MoveBunkerPriceFocusToNextRow(KeyEventArgs e)
        {
            if (this.tlvOwnerExpense.HasValidationError)
                return;

            e.Handled = true;

            if (this.IsLastEditableBunkerPriceRow())
            {
                this.seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            int? nextRowHandle = this.GetNextEditableBunkerPriceRow(this.tlvOwnerExpense.FocusedRowHandle);

            if (!nextRowHandle.HasValue)
                return;

            DataControlBase ownerExpenseControl = this.gcOwnerExpense;
            // Keeps the user in the same column when that column is editable in the next row, such
            // as moving down one price column row by row. Otherwise it falls back to that row's
            // first editable column.
            ColumnBase nextColumn = this.IsEditableColumn(ownerExpenseControl.CurrentColumn, nextRowHandle.Value)
                ? ownerExpenseControl.CurrentColumn
                : this.GetFirstEditableBunkerPriceColumn(nextRowHandle.Value);

            if (nextColumn == null)
                return;

            this.tlvOwnerExpense.FocusedRowHandle = nextRowHandle.Value;
            ownerExpenseControl.CurrentColumn = nextColumn;
        }

        /// <summary>
        /// Same flow as MoveBunkerPriceCellToNextRow, but with the owner-expense row and column
        /// rules.
        /// </summary>
        private void MoveOwnerExpenseCellToNextRow(KeyEventArgs e)
        {
            if (!this.tlvOwnerExpense.IsMoveNextKey(e))
                return;

            if (!this.IsEditableOwnerExpenseRow(this.tlvOwnerExpense.FocusedRowHandle))
                return;

            e.Handled = true;

            if (this.IsLastEditableOwnerExpenseRow())
                return;

            int? nextRowHandle = this.GetNextEditableOwnerExpenseRow(this.tlvOwnerExpense.FocusedRowHandle);
            GridColumn nextColumn = nextRowHandle.HasValue ? this.GetFirstEditableOwnerExpenseColumn(nextRowHandle.Value) : null;

            if (!nextRowHandle.HasValue || nextColumn == null)
                return;

            this.tlvOwnerExpense.FocusedRowHandle = nextRowHandle.Value;
            this.gcOwnerExpense.CurrentColumn = nextColumn;
        }

        /// <summary>
        /// Owner-expense counterpart of MoveBunkerPriceFocusToNextRow; it also keeps the current
        /// column when that column is editable in the next row.
        /// </summary>
        private void MoveOwnerExpenseFocusToNextRow(KeyEventArgs e)
        {
            if (this.tlvOwnerExpense.HasValidationError)
                return;

            e.Handled = true;

            if (this.IsLastEditableOwnerExpenseRow())
            {
                this.seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            int? nextRowHandle = this.GetNextEditableOwnerExpenseRow(this.tlvOwnerExpense.FocusedRowHandle);

            if (!nextRowHandle.HasValue)
                return;

            DataControlBase ownerExpenseControl = this.gcOwnerExpense;
            ColumnBase nextColumn = this.IsEditableColumn(ownerExpenseControl.CurrentColumn, nextRowHandle.Value)
                ? ownerExpenseControl.CurrentColumn
                : this.GetFirstEditableOwnerExpenseColumn(nextRowHandle.Value);

            if (nextColumn == null)
                return;

            this.tlvOwnerExpense.FocusedRowHandle = nextRowHandle.Value;
            ownerExpenseControl.CurrentColumn = nextColumn;
        }

        #endregion // HireSoa Bunker Price Edit
    }

    public partial class HireSoaBunkerTypeConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

        /// <summary>
        /// Conversion runs one way only, so any binding that writes back through this converter
        /// throws NotSupportedException.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension, so each
        /// use gets its own instance instead of a shared resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class HireSoaHireVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

        /// <summary>
        /// Also one-way only, so any TwoWay binding through it throws on write-back.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns itself so it can be written inline in XAML like the bunker type converter.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    /// <summary>
    /// Carries the selected operation as an untyped Value, so handlers must cast it themselves.
    /// </summary>
    public class HireSoaOperationSelctedEventArgs : EventArgs
    {
        public object Value { get; set; }

        public HireSoaOperationSelctedEventArgs(object value)
        {
            this.Value = value;
        }
    }
}
