/*
 * Code-behind for a grid of freight statement rows that connects the grid to its FreightSoaVM data
 * context. On load it subscribes to the view model's StatusUpdated so the grid re-reads its rows.
 * Edits to the due date column are copied back to the row, and each focus change is reported to
 * the view model. Cell appearance callbacks give the due date cell an accent background on
 * non-aggregate rows and red text when the row asks for it. Date editor handlers open the picker
 * from the keyboard and commit the chosen value, and a delete button click is re-raised through a
 * public event.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;

    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;

    using Jaldevo.App.Controls;
    using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;

    using DateEdit = Jaldevo.App.Controls.DateEdit;
    using Path = System.Windows.Shapes.Path;

    /// <summary>
    /// Interaction logic for FreightSoaInvoiceListControl.xaml.
    /// </summary>
    public partial class FreightSoaInvoiceListControl : UserControl
    {
        /// <summary>
        /// Backing delegate for the custom event accessors; it stays null until something
        /// subscribes, so the invoke below uses a null-conditional call.
        /// </summary>
        private EventHandler deleteLatestInvoiceClick;

        /// <summary>
        /// Resolved once, when the control is constructed; FindResource throws if the application
        /// has no resource with this key.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("TramperBrushAccentForeground");

        /// <summary>
        /// Initializes a new instance of the <see cref="FreightSoaInvoiceListControl"/> class.
        /// </summary>
        public FreightSoaInvoiceListControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Any DataContext other than a FreightSoaVM throws an InvalidCastException when this
        /// property is read.
        /// </summary>
        private FreightSoaVM ViewModel => (FreightSoaVM)this.DataContext;

        /// <summary>
        /// This event fires when the delete latest invoice button is clicked.
        /// </summary>
        public event EventHandler DeleteLatestInvoiceClick
        {
            // Delegate.Combine builds a multicast delegate, so several listeners can subscribe,
            // and Remove takes them off one at a time.
            add => this.deleteLatestInvoiceClick = (EventHandler)Delegate.Combine(this.deleteLatestInvoiceClick, value);
            remove => this.deleteLatestInvoiceClick = (EventHandler)Delegate.Remove(this.deleteLatestInvoiceClick, value);
        }

        private void UcFreightSoaInvoiceList_Loaded(object sender, RoutedEventArgs e)
        {
            // The designer has no real view model to subscribe to.
            if (!this.IsDesignTime())
            {
                this.ViewModel.StatusUpdated += this.ViewModel_StatusUpdated;
            }
        }

        private void ViewModel_StatusUpdated(object sender, EventArgs e)
        {
            // Re-reading the rows also re-runs the appearance callbacks, so due date colours
            // follow status changes.
            this.gcItems.RefreshData();
        }

        private void TvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the due date column is copied to the row; a value that is not a DateTime is
            // stored as null.
            if (e.Row is FreightSoaOutputVM row && e.Column == this.gcDueDate)
            {
                (row as FreightSoaOutputVM).Date = e.Value as DateTime?;
            }
        }

        private void TvItems_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            if (e.RowData?.Row is FreightSoaOutputVM row)
            {
                this.ViewModel.UpdateSelectedItem(row);
            }
        }

        private void TvItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // The grid asks once for each property, so background and text colour are decided
            // separately.
            if (Equals(e.Property, TextBlock.BackgroundProperty))
            {
                this.ApplyDueDateBackground(ref e);
            }
            else if (Equals(e.Property, TextBlock.ForegroundProperty))
            {
                this.HighlightDueDateByStatus(ref e);
            }
        }

        private void ApplyDueDateBackground(ref CustomCellAppearanceEventArgs args)
        {
            // Focused and selected rows keep the grid's own selection background.
            if (args.RowSelectionState == SelectionState.Focused || args.RowSelectionState == SelectionState.Selected)
            {
                return;
            }

            var column = args.Column;
            var dueDateField = this.gcDueDate;
            if (column == dueDateField)
            {
                if (this.gcItems.GetRow(args.RowHandle) is FreightSoaOutputVM data)
                {
                    // Aggregate rows keep the default background; only individual rows get the
                    // accent brush.
                    if (!data.IsAggregate)
                    {
                        args.Result = this.calculatedBrush;
                        args.Handled = true;
                    }
                }
            }
        }

        private void HighlightDueDateByStatus(ref CustomCellAppearanceEventArgs args)
        {
            var column = args.Column;

            // apply text status color
            var dueDateField = this.gcDueDate;
            if (column == dueDateField)
            {
                if (this.gcItems.GetRow(args.RowHandle) is FreightSoaOutputVM data)
                {
                    // Unlike the background, red text is also applied to focused and selected
                    // rows.
                    if (data.DateHighlight())
                    {
                        args.Result = Brushes.Red;
                        args.Handled = true;
                    }
                }
            }
        }

        private void DateEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Requiring keyboard focus keeps the popup closed when the editor is activated without
            // the user in it.
            if (sender is DateEdit dateEdit && dateEdit.IsKeyboardFocusWithin)
            {
                dateEdit.ShowPopup();
            }
        }

        private void DateEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is DateEdit dateEdit && dateEdit.IsKeyboardFocusWithin && dateEdit.DataContext is EditGridCellData editHost)
            {
                // PostEditor commits the picked date to the grid without waiting for focus to
                // leave the cell.
                editHost.View.PostEditor();
            }
        }

        private void DateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is DateEdit dateEdit && dateEdit.IsKeyboardFocusWithin)
            {
                if (e.Key == Key.Down)
                {
                    // Marking the key handled stops the grid from also moving focus to the next
                    // row.
                    dateEdit.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            // The sender is replaced by this control, while the original event args are passed on.
            this.deleteLatestInvoiceClick?.Invoke(this, e);
        }
    }
}
