using System;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterCpControl
    {
        /// <summary>
        /// Shows the error of a change the view model refused.
        /// </summary>
        private void ShowResult(Result result) => AppMessage.ShowError(this, result);

        /// <summary>
        /// Tells the listeners that a port of the charter party is about to change.
        /// </summary>
        private void RaisePortChanging(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);

        /// <summary>
        /// The port editor's delete clears the focused port through the port-changed path.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e) => RaisePortChanged(null, e);

        /// <summary>
        /// The period rows have no text colour rule of their own, so their cells keep the default foreground.
        /// </summary>
        private void HighlightMultiColumnText(CustomCellAppearanceEventArgs e)
        {
        }

        /// <summary>
        /// The cell colours depend on whether the grid has the focus, so they are drawn again.
        /// </summary>
        private void GcBaseGrid_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) => gcBaseGrid.RefreshData();

        private void GcMultiGrid_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) => gcMultiGrid.RefreshData();

        /// <summary>
        /// A changed value can change which cells are calculated or blocked, so the cells are drawn again.
        /// An edited value (hire, ports ...) also tells the workbook that the sheet changed, which works its result out again.
        /// </summary>
        private void TvBaseView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gcBaseGrid.RefreshData();
            SheetVM?.RaiseSheetUpdated();
        }

        private void TvMultiView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gcMultiGrid.RefreshData();
            SheetVM?.RaiseSheetUpdated();
        }

        /// <summary>
        /// The grid of the charter party's delivery and redelivery ports.
        /// </summary>
        public GridControl ListBoxPort => gcBaseGrid;
    }
}
