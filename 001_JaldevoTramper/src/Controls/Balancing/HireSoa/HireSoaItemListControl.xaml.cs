/*
 * Displays the items of a HireSoaVM in a DevExpress tree list and connects that grid to the view
 * model. Once loaded, it subscribes to view model events: it carries each node's expanded state
 * across an item update, and it refocuses the grid when the status changes. It also handles date
 * editor popup focus and keys, and raises DeleteInvoiceItem from the row delete button. It colours
 * due-date cells and passes the focused row to the view model. When a due date is edited, it asks
 * the view model to run HolisticCheck.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using DateEdit = Jaldevo.App.Controls.DateEdit;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaItemListControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Raised with EventArgs.Empty, so handlers get no row and must find the item to delete
        /// some other way.
        /// </summary>
        public event EventHandler DeleteInvoiceItem;
        readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFromString("#E4DCCD");
        /// <summary>
        /// The cast throws if DataContext holds another type.
        /// </summary>
        HireSoaVM ViewModel { get { return (HireSoaVM)DataContext; } }

        public HireSoaItemListControl()
        {
            InitializeComponent();
        }

        void UcHireSoaItemList_Loaded(object sender, RoutedEventArgs e)
        {
            // Returns in the designer, so ViewModel, which depends on DataContext, is not used
            // there.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            ViewModel.ItemVMUpdating += ViewModel_ItemVMUpdating;
            ViewModel.ItemVMUpdated += ViewModel_ItemVMUpdated;
            ViewModel.StatusUpdated += ViewModel_StatusUpdated;
        }
        /// <summary>
        /// Before the item at e.Index is replaced, its node's expanded state is saved into the
        /// args; ViewModel_ItemVMUpdated restores it on the new node. For example, an expanded node
        /// at index 2 stays expanded after the update.
        /// </summary>
        void ViewModel_ItemVMUpdating(object sender, HireSoaItemVMUpdatedEventArgs e)
        {
            if (e.Index < 0)
                return;

            // e.Index must be within Model.Items, because the lookup uses the model item at that
            // index.
            var node = tlvInvoiceHireSoa.GetNodeByContent(ViewModel.Model.Items[e.Index]);
            if (node != null)
                e.IsExpanded = node.IsExpanded;
        }

        void ViewModel_ItemVMUpdated(object sender, HireSoaItemVMUpdatedEventArgs e)
        {
            if (e.Index < 0)
                return;

            var node = tlvInvoiceHireSoa.GetNodeByContent(ViewModel.Model.Items[e.Index]);
            if (node != null)
                node.IsExpanded = e.IsExpanded;
        }

        void ViewModel_StatusUpdated(object sender, EventArgs e)
        {
            gInvoiceHireSoa.Focus();
        }

        void DateEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // While the popup is open, focus goes to the date editor so that keys reach it.
            var dt = sender as DateEdit;
            if (dt != null)
            {
                if (dt.IsPopupOpen)
                    dt.Focus();
            }
        }

        void DateEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var dt = sender as DateEdit;
            if (dt != null)
            {
                if (dt.IsPopupOpen)
                {
                    var cellData = dt.DataContext as EditGridCellData;
                    if (cellData != null)
                    {
                        // ShowEditor followed by PostEditor commits the editor's value into the
                        // row.
                        cellData.View.ShowEditor();
                        cellData.View.PostEditor();
                    }
                }
            }
        }

        void DateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var dt = sender as DateEdit;
            if (dt != null)
            {
                if (dt.IsPopupOpen)
                {
                    if (e.Key == Key.Space)
                        dt.Focus();

                    // Marking Delete as handled stops it from being processed further while the
                    // popup is open.
                    if (e.Key == Key.Delete)
                        e.Handled = true;
                }
            }
        }

        void BtnRowDelete_Click(object sender, EventArgs e)
        {
            var btn = sender as GridRowButtonControl;
            if (btn != null)
            {
                // Only buttons from this tree list raise the event; with no subscribers, nothing
                // happens.
                if (btn.ParentGridControl == this.tlvInvoiceHireSoa)
                {
                    if (DeleteInvoiceItem == null) return;
                    DeleteInvoiceItem(this, EventArgs.Empty);
                }
            }

        }

        void TlvHireSoa_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
                UpdateBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                UpdateForeground();

            void UpdateBackground()
            {
                // Focused and selected rows keep their highlight colours; only due-date cells are
                // coloured.
                if (e.RowSelectionState == SelectionState.Focused)
                    return;
                if (e.Column != gcInvoiceDueDate)
                    return;
                if (e.RowSelectionState == SelectionState.Selected)
                    return;

                var item = gInvoiceHireSoa.GetRow(e.RowHandle) as HireSoaViewItem;
                // Due dates that have not been changed get calculatedBrush.
                if (item != null && !item.IsDueDateChanged)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }

            void UpdateForeground()
            {
                // Unlike the background, the red text for overdue dates applies even on focused
                // and selected rows.
                if (e.Column != gcInvoiceDueDate)
                    return;

                var item = gInvoiceHireSoa.GetRow(e.RowHandle) as HireSoaViewItem;
                if (item != null && item.IsDueDateOverdue)
                {
                    e.Result = Brushes.Red;
                    e.Handled = true;
                }
            }
        }
        void TlvHireSoa_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // RowData can be null, and rows that are not HireSoaViewItem are ignored.
            var obj = e.RowData?.Row as HireSoaViewItem;
            if (obj != null)
                ViewModel.ChangeCurrent(obj);
        }

        void TlvHireSoa_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            // The totals are refreshed for an edit in any column, before the check for the
            // due-date column.
            e.Column.View.DataControl.UpdateTotalSummary();

            var item = e.Row as HireSoaViewItem;
            if (e.Column != gcInvoiceDueDate) return;
            // HolisticCheck runs only for due-date edits where the item reports IsDueDateChanged.
            if (item != null && item.IsDueDateChanged)
                ViewModel.HolisticCheck(item);
        }
    }
}
