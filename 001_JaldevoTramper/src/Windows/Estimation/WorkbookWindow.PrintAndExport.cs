/*
 * Event handlers for the workbook window's ECA option popup, navigation formula popup, sheet tab
 * actions, sheet information window, printing, zoom, ribbon behaviour and Excel or PDF export.
 * Most handlers read the view model's CurrentSheet or Sheets, open a dialog or popup, and act only
 * when its DialogResult is true. Multi-sheet actions first ask for sheets through
 * SelectSheetsDialog, while single-sheet actions wrap CurrentSheet in a one-item list so the same
 * helpers serve both. Printing and export set an IsPrinting or IsExporting flag on the view model
 * around the helper call.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraPrinting;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Extensions;
using Jaldevo.App.ViewModel;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Estimation;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Estimation;

/// <summary>
/// Interaction logic for WorkbookWindow.xaml
/// </summary>
public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
{
    /// <summary>
    /// BarButtonItem ItemClick
    /// </summary>
    private void BsiEcaOption_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        // Seeds the popup with the current sheet's stored ECA values so editing starts from them;
        // EocEcaOption_Closed writes the edited values back.
        this.eocEcaOption.SetItem(this.viewModel.CurrentSheet.EcaOption.CodeNoItem, this.viewModel.CurrentSheet.EcaOption.ListItem, this.viewModel.CurrentSheet.EcaOption.ContractTag);
    }

    /// <summary>
    /// NavigationFormulaControl.Closed
    /// </summary>
    private void NfcNavigationFormula_Closed(object sender, EventArgs e)
    {
        // DialogResult is a nullable bool, so a popup closed with null or false leaves the sheet
        // untouched.
        if (this.nfcNavigationFormula.DialogResult == true)
        {
            // A missing formula choice is sent as false and a missing list selection as 0.
            this.viewModel.CurrentSheet.HandleReturnNavigationFormulaDialog(this.nfcNavigationFormula.NavigationFormula ?? false,
                                                                           this.nfcNavigationFormula.SelectedListSu ?? 0);
        }
    }

    /// <summary>
    /// EcaOptionControl.EcaListInfoClick
    /// </summary>
    private void EocEcaOption_EcaListInfoClick(object sender, EventArgs e)
    {
        // Show rather than ShowDialog keeps the workbook usable while the page is open, and the
        // Owner keeps the browser above this window.
        var dialog = new BrowserDialog(UriExt.Create(TramperUri.EcaListHtml), null);

        dialog.Owner = this;
        dialog.Title = "ECA Information";
        dialog.Description = "ECA Information for current live and previous list";
        dialog.Show();
    }

    /// <summary>
    /// EcaOptionControl.Closed
    /// </summary>
    private void EocEcaOption_Closed(object sender, EventArgs e)
    {
        if (this.eocEcaOption.DialogResult == true)
        {
            // Only a confirmed popup changes the sheet's ECA option.
            this.viewModel.CurrentSheet.SetEcaOption(this.eocEcaOption.CodeNoItem, this.eocEcaOption.ListItem, this.eocEcaOption.ContractTag);
        }
    }

    /// <summary>
    /// SheetTabControl.InsertSheetClick
    /// </summary>
    private void StcSheetTab_InsertSheetClick(object? sender, SheetTypeEventArgs e)
    {
        // The new sheets are inserted at the tab control's current selected index.
        this.viewModel.InsertSheet(this.stcSheetTab.SelectedIndex, e.SheetNames);
    }

    /// <summary>
    /// SheetTabControl.DuplicateSheetClick
    /// </summary>
    private void StcSheetTab_DuplicateSheetClick(object sender, SheetContext e)
    {
        // Without a duplicate handler the menu click does nothing.
        if (this.duplicateVoyageHandler is null)
        {
            return;
        }

        this.duplicateVoyageHandler.DuplicateSheet(sender, e);
    }

    /// <summary>
    /// SheetTabControl.CopySheetClick
    /// </summary>
    private void StcSheetTab_CopySheetClick(object sender, IndexConvertEventArgs e)
    {
        // One event serves both copy and move; the flag set by the context copy request picks
        // which.
        if (e.IsRequestByContextCopy)
        {
            // Both branches resolve the target names the same way, from the template sheet names
            // and the sheet names.
            this.viewModel.CopySheet(TemplateSheetHelper.GetSheetNames(e.TemplateSheetNames, e.SheetNames));
        }
        else
        {
            this.viewModel.MoveSheet(TemplateSheetHelper.GetSheetNames(e.TemplateSheetNames, e.SheetNames));
        }
    }

    /// <summary>
    /// SheetTabControl.SheetInformationClick
    /// </summary>
    private void StcSheetTab_SheetInformationClick(object sender, EventArgs e)
    {
        this.ShowSheetInformation();
    }

    /// <summary>
    /// BarCheckItem.ItemClick
    /// </summary>
    private void BbiRelatedContract_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Opens the same sheet information window as the tab button, but starting on its contract
        // tab.
        this.ShowSheetInformation(true);
    }

    /// <summary>
    /// ShowSheetInformation
    /// </summary>
    private void ShowSheetInformation(bool initialContractTab = false)
    {
        var selectedSheet  = this.viewModel.CurrentSheet;
        // The window is placed below the sheet info button, using a point 70 across and the
        // button's ActualHeight down, so it opens under the button.
        var windowPosition = this.GetWindowPosition(this.GetControlPoint(this.stcSheetTab.SheetInfoButton,
                                                                         70,
                                                                         this.stcSheetTab.SheetInfoButton.ActualHeight),
                                                    WindowPositionType.Bottom);
        // Building the window runs inside ShowWaiting so a waiting indicator is shown meanwhile;
        // the values are captured into locals first for the initializer.
        var window = this.ldDecorator.ShowWaiting(() => new SheetInfoOpener { selectedSheet = selectedSheet, windowPosition = windowPosition, initialContractTab = initialContractTab }.CreateSheetInfoWindow());
        var dialogResult = window.ShowDialog();

        if (dialogResult != true)
        {
            return;
        }

        // Edits made in the window reach the current sheet only through CopyFrom, after a true
        // result; any other result discards them.
        this.viewModel.CurrentSheet.CopyFrom(window.Sheet);
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiMultiPrintPortrait_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The selection dialog is centred on this window and lists all workbook sheets.
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets, this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            // Only the sheets checked in the dialog are printed.
            this.PrintPortrait(dialog.CheckedSheets);
        }
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiMultiPrintLandscape_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets, this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            this.PrintLandscape(dialog.CheckedSheets);
        }
    }

    /// <summary>
    /// PrintPortrait
    /// </summary>
    private void PrintPortrait(List<ISheetVM> sheets)
    {
        // The flag stays true for the whole print call, and the finally block clears it even if
        // printing throws.
        this.viewModel.IsPrinting = true;

        try
        {
            // The portrait call passes an extra argument of 15 to UiPrint, which the landscape
            // call omits.
            UiPrintHelper.UiPrint(this, PcsPrinterUtils.GetPrintable(sheets, this.viewModel.PrintScale), 15);
        }
        finally
        {
            this.viewModel.IsPrinting = false;
        }
    }

    /// <summary>
    /// PrintLandscape
    /// </summary>
    private void PrintLandscape(List<ISheetVM> sheets)
    {
        // Same flag handling as portrait printing, with the landscape printable.
        this.viewModel.IsPrinting = true;

        try
        {
            UiPrintHelper.UiPrint(this, PcsPrinterUtils.GetPrintableLandscape(sheets, this.viewModel.PrintScale));
        }
        finally
        {
            this.viewModel.IsPrinting = false;
        }
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BsiInfo_ItemClick(object sender, ItemClickEventArgs e)
    {
        new WorkbookInfoDialog(this.viewModel, this.ToDialogOwner(WindowStartupLocation.CenterOwner)).ShowDialog();
    }

    /// <summary>
    /// WWorkbook.PreviewMouseWheel 
    /// Zoom in/out by ctrl + mouse wheel
    /// </summary>
    private void WWorkbook_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
    {
        // Equality means only Ctrl alone zooms; Ctrl with Shift or Alt falls through to normal
        // wheel handling.
        if (Keyboard.Modifiers == ModifierKeys.Control)
        {
            if (e.Delta > 0)
            {
                // Rounding to two decimals stops floating-point drift from repeated steps, such as
                // 0.1 + 0.2 giving 0.30000000000000004, which rounds to 0.3.
                this.viewModel.WindowScale = Math.Round(this.viewModel.WindowScale + Constants.StepWindowScale, 2);
            }
            else if (e.Delta < 0)
            {
                this.viewModel.WindowScale = Math.Round(this.viewModel.WindowScale - Constants.StepWindowScale, 2);
            }

            // The event is marked handled only when zooming, so a plain wheel still scrolls while
            // a Ctrl wheel does not also scroll the content.
            e.Handled = true;
        }
    }

    /// <summary>
    /// TrackBarEdit.EditValueChanged 
    /// </summary>
    private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        // Changes raised while the track bar is not yet loaded, or carrying a non-double value,
        // are ignored.
        if (sender is TrackBarEdit tbe
         && tbe.IsLoaded
         && e.NewValue is double nextScale)
        {
            // The track bar works in percent and the view model in a fraction; if HundredPercent
            // is 100, a value of 125 becomes 1.25.
            var value = Math.Round(nextScale / Constants.HundredPercent, 2);

            // Writing only a different value avoids setting WindowScale again to the value it
            // already holds.
            if (value != this.viewModel.WindowScale)
            {
                this.viewModel.WindowScale = value;
            }
        }
    }

    /// <summary>
    /// RibbonControl.RibbonPopupMenuShowing
    /// </summary>
    private void RcMenu_RibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
    {
        // Cancelling suppresses the ribbon's own popup menu entirely.
        e.Cancel = true;
    }

    /// <summary>
    /// RibbonControl.PreviewMouseDown
    /// </summary>
    private void RcMenu_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        // Preview runs before the ribbon handles the press, so any click on the ribbon brings this
        // window to the front first.
        this.Activate();
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Exports under the window title with false as the second argument; the single-sheet
        // export passes true and the sheet name instead.
        this.Export(this.Title, false);
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiExportSheet_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.Export(this.viewModel.CurrentSheet.Name, true);
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiExcelSheetPortrait_ItemClick(object sender, ItemClickEventArgs e)
    {
        WorkbookWindow thisWindow = this;
        var            sheets     = new List<ISheetVM>();
        // A one-item list lets the single-sheet export use the same helper as the multi-sheet one.
        sheets.Add(this.viewModel.CurrentSheet);

        // Portrait exports go through ExportExcel and landscape ones through ExportExcelLandscape;
        // the format argument picks Xlsx or Pdf.
        EcaFileHelper.ExportExcel(thisWindow, sheets, ExportFormat.Xlsx);
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiExcelSheetLandscape_ItemClick(object sender, ItemClickEventArgs e)
    {
        WorkbookWindow thisWindow = this;
        var            sheets     = new List<ISheetVM>();
        sheets.Add(this.viewModel.CurrentSheet);

        // Same as the portrait single-sheet export, but through the landscape helper.
        EcaFileHelper.ExportExcelLandscape(thisWindow, sheets, ExportFormat.Xlsx);
    }

    /// <summary>
    /// BarSubItem.ItemClick
    /// </summary>
    private void BbiExcelLandscape_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The dialog receives a list copy of Sheets, and only the sheets checked in it are
        // exported.
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets.ToList(), this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            // Nothing is exported if the dialog is cancelled.
            EcaFileHelper.ExportExcelLandscape(this, dialog.CheckedSheets, ExportFormat.Xlsx);
        }
    }

    /// <summary>
    /// BarSubItem.ItemClick
    /// </summary>
    private void BbiExcelPortrait_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets.ToList(), this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            EcaFileHelper.ExportExcel(this, dialog.CheckedSheets, ExportFormat.Xlsx);
        }
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiPdfSheetPortrait_ItemClick(object sender, ItemClickEventArgs e)
    {
        WorkbookWindow thisWindow = this;
        var            sheets     = new List<ISheetVM>();
        sheets.Add(this.viewModel.CurrentSheet);

        // PDF output uses the same ExportExcel helper, with only the format changed to Pdf.
        EcaFileHelper.ExportExcel(thisWindow, sheets, ExportFormat.Pdf);
    }

    /// <summary>
    /// BarButtonItem.ItemClick
    /// </summary>
    private void BbiPdfSheetLandscape_ItemClick(object sender, ItemClickEventArgs e)
    {
        WorkbookWindow thisWindow = this;
        var            sheets     = new List<ISheetVM>();
        sheets.Add(this.viewModel.CurrentSheet);

        // Landscape PDF for the current sheet alone, again through the Excel landscape helper.
        EcaFileHelper.ExportExcelLandscape(thisWindow, sheets, ExportFormat.Pdf);
    }

    /// <summary>
    /// BarSubItem.ItemClick
    /// </summary>
    private void BbiPdfLandscape_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets.ToList(), this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            // Landscape PDF for the checked sheets; a cancelled dialog exports nothing.
            EcaFileHelper.ExportExcelLandscape(this, dialog.CheckedSheets, ExportFormat.Pdf);
        }
    }

    /// <summary>
    /// BarSubItem.ItemClick
    /// </summary>
    private void BbiPdfPortrait_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dialog = new SelectSheetsDialog(this.viewModel.Sheets.ToList(), this.ToDialogOwner(WindowStartupLocation.CenterOwner));

        var dialogResult = dialog.ShowDialog();

        if (dialogResult == true)
        {
            EcaFileHelper.ExportExcel(this, dialog.CheckedSheets, ExportFormat.Pdf);
        }
    }

    /// <summary>
    /// ExportLandScape
    /// </summary>
    private void ExportLandScape(List<ISheetVM> sheets, ExportFormat format)
    {
        // IsExporting is set for the duration of the export and cleared in the finally block even
        // if UiExport throws.
        this.viewModel.IsExporting = true;

        try
        {
            // Builds the landscape printable at the view model's PrintScale and passes it to
            // UiExport with the chosen format and true.
            UiExportHelper.UiExport(this, PcsPrinterUtils.GetPrintableLandscape(sheets, this.viewModel.PrintScale), format, true);
        }
        finally
        {
            this.viewModel.IsExporting = false;
        }
    }
}
