/*
 * Code-behind for a WPF view that edits a time-charter-out port lumpsum, with a distance editor, a
 * duration grid (sea, port and total days) and a bunker grid. Its handlers pass user edits to the
 * view model held in DataContext, which does the recalculating. The code-behind itself handles
 * focus moves, clears cells on Delete or Backspace, and shades the calculated columns. The bunker
 * type list is rebuilt each time it opens, leaving out types that other rows already use.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Lib;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public partial class TimeCharterOutPortLumpsumControl
    {
        /// <summary>
        /// Casts DataContext on every read, so each handler assumes the view is bound to a
        /// TimeCharterOutPortLumpsumVM; a DataContext of any other type throws here.
        /// </summary>
        private TimeCharterOutPortLumpsumVM ViewModel => (TimeCharterOutPortLumpsumVM)this.DataContext;

        /// <summary>
        /// Looked up once per control instance from application resources; FindResource throws if
        /// the key is missing. Both total columns share this brush.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedBrush");

        public TimeCharterOutPortLumpsumControl()
        {
            this.InitializeComponent();
        }

        public void InitFocus()
        {
            this.seDistance.Focus();
        }

        /// <summary>
        /// Opens the list as soon as the editor activates while holding keyboard focus, saving the
        /// user a click or key press.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit editor && editor.IsKeyboardFocusWithin)
            {
                editor.ShowPopup();
            }
        }

        /// <summary>
        /// An invalid choice is discarded by closing the editor; a valid one is posted to the row
        /// at once rather than when the cell loses focus.
        /// </summary>
        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (this.tvBunker.HasValidationError)
            {
                this.tvBunker.HideEditor();
                return;
            }

            this.tvBunker.PostEditor();
        }

        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            if (sender is BunkerTypeComboBoxEdit comboBox &&
                comboBox.DataContext is EditGridCellData data)
            {
                var viewItem = data.Row as TimeCharterOutPortLumpsumBunkerViewItem;

                if (viewItem != null)
                {
                    // A fresh collection on each open, so the list reflects what other rows hold
                    // at that moment.
                    comboBox.ItemsSource = new ObservableCollection<KeyValuePair<string, BunkerType>>(this.GetBunkerTypeEntries(viewItem));
                }
            }
        }

        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Only edits made while the editor has keyboard focus reach the view model, so values
            // set from code don't run the type change again.
            if (sender is BunkerTypeComboBoxEdit typeEditor && typeEditor.IsKeyboardFocusWithin &&
                typeEditor.DataContext is EditGridCellData data &&
                data.Row is TimeCharterOutPortLumpsumBunkerViewItem viewItem)
            {
                try
                {
                    this.ViewModel.ChangeBunkerItemType(viewItem, e.NewValue as BunkerType?);
                }
                catch (Exception ex)
                {
                    // If the view model rejects the new type, the error is logged and the change
                    // is cancelled, so the cell keeps its old type.
                    JaldevoLogger.Write(Logger, ex);
                    e.Handled = true;
                    e.IsCancel = true;
                }
            }
        }

        /// <summary>
        /// Returns every enum value minus the types held by other rows. For example, with values A,
        /// B and C, where another row holds B, the result is A and C. The row's own type stays in
        /// the list so it can still be chosen, and rows without a type remove nothing.
        /// </summary>
        private IEnumerable<KeyValuePair<string, BunkerType>> GetBunkerTypeEntries(TimeCharterOutPortLumpsumBunkerViewItem viewItem)
        {
            var enumTypes = new List<BunkerType>(Jaldevo.Lib.EnumLib.GetValues<BunkerType>());

            foreach (var item in this.ViewModel.BunkerViewItems.Where(i =>
                         i.BunkerType is not null && i != viewItem))
            {
                enumTypes.Remove(item.BunkerType!.Value);
            }

            return enumTypes.Select(b => new KeyValuePair<string, BunkerType>(b.ToString().SplitCamelCase(), b));
        }

        private void BtnRowAdd_Click(object sender, System.EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                // The button knows its list index; the grid turns it into the row handle that the
                // view model works with.
                int rowHandle = this.gBunker.GetRowHandleByListIndex(btn.LocatedRowIndex);
                this.ViewModel.AddBunkerRow(rowHandle);
            }
        }

        private void BtnRowDelete_Click(object sender, System.EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                int rowHandle = this.gBunker.GetRowHandleByListIndex(btn.LocatedRowIndex);
                this.ViewModel.DeleteBunkerRow(rowHandle);
            }
        }

        private void SeDistance_KeyDown(object sender, KeyEventArgs e)
        {
            this.seDistance.MoveFocusOnEnterKey(e, null, this.tvDuration);
        }

        private void SeDistance_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only distance changes typed by the user start the bunker recalculation.
            if (sender is GeneralSpinEdit seDistance && seDistance.IsKeyboardFocusWithin)
            {
                this.ViewModel.UpdateBunkerCalculating();
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var focusedColumn = (DevExpress.Xpf.Grid.GridColumn)this.gBunker.CurrentColumn;

            // Clearing works only outside in-place editing and when the view model is not
            // read-only.
            if ((e.Key == Key.Delete || e.Key == Key.Back) && !this.tvBunker.IsEditing
                && !this.ViewModel.IsReadonly)
            {
                if (focusedColumn == this.gcBunkerType)
                {
                    // Clearing the type goes through the same view model path as picking one, with
                    // null.
                    this.ViewModel.ChangeBunkerItemType((TimeCharterOutPortLumpsumBunkerViewItem)this.gBunker.CurrentItem, null);
                    e.Handled = true;
                }
                else if (focusedColumn == this.gcBunkerSea || focusedColumn == this.gcBunkerPort)
                {
                    // Sea and port values are set to null directly, and the row is refreshed so
                    // the grid shows the cleared cell.
                    this.gBunker.SetFocusedRowCellValue(focusedColumn, null);
                    this.gBunker.RefreshRow(this.tvBunker.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            // Keys the clearing step did not consume fall through to Enter navigation toward the
            // duration grid.
            if (!e.Handled)
            {
                this.tvBunker.MoveFocusOnEnterKey(e, this.tvDuration);
            }
        }

        private void TvBunker_CustomCellAppearance(object? sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Only the background of the total column is shaded, marking it as calculated.
                if (e.Column == this.gcBunkerTotal)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void TvDuration_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == this.gcTotalDays)
                {
                    e.Result = this.calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void TvDuration_CellValueChanged(object? sender, CellValueChangedEventArgs e)
        {
            // A sea days or port days edit works the total days out again (the view model's sea
            // days and port days steps).
            if (e.Column == this.gcSeaDays)
            {
                this.ViewModel.UpdateDurationCalculating();
            }
            else if (e.Column == this.gcPortDays)
            {
                this.ViewModel.UpdatePortDaysCalculating();
            }
        }

        private void tvDuration_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var focusedColumn = (DevExpress.Xpf.Grid.GridColumn)this.gDuration.CurrentColumn;

            // Same clearing rule as the bunker grid, but only for the sea days and port days
            // columns.
            if ((e.Key == Key.Delete || e.Key == Key.Back) && !this.tvDuration.IsEditing &&
                !this.ViewModel.IsReadonly)
            {
                if (focusedColumn == this.gcSeaDays || focusedColumn == this.gcPortDays)
                {
                    this.gDuration.SetFocusedRowCellValue(focusedColumn, null);
                    this.gDuration.RefreshRow(this.tvDuration.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                // Enter navigation here uses the distance editor and the bunker grid as
                // neighbours.
                this.tvDuration.MoveFocusOnEnterKey(e, this.seDistance, this.tvBunker);
            }
        }
    }
}
