using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Statistics;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// The window, dialog and focus helpers the contract windows call.
    /// </summary>
    public static class ContractWindowExtensions
    {
        /// <summary>
        /// A position owned by the window.
        /// </summary>
        public static WindowPosition ToOwner(this Window window, WindowStartupLocation startupLocation) =>
            new WindowPosition(window, startupLocation);

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="element" />, in the window's coordinates.
        /// </summary>
        public static Point GetDialogPoint(this Window window, FrameworkElement element, double x, double y) =>
            element.TransformToVisual(window).Transform(new Point(x, y));

        /// <summary>
        /// Runs the action, behind the loading indicator when one is given. An exception from the
        /// action reaches the caller.
        /// </summary>
        public static void RunAction(this Window window, Action action, LoadingDecorator loadingDecorator)
        {
            if (loadingDecorator == null)
            {
                action();
                return;
            }

            loadingDecorator.ShowWaiting(() =>
            {
                action();
                return true;
            });
        }

        /// <summary>
        /// Shows the dialog; when it closes with OK, the apply action runs first. An exception from
        /// the action is shown and keeps the dialog open.
        /// </summary>
        /// <returns>the dialog's result; null when it closes without one</returns>
        public static bool? SetApplyAction(this Window dialog, Action apply)
        {
            dialog.Closing += (sender, e) =>
            {
                if (dialog.DialogResult != true)
                {
                    return;
                }

                try
                {
                    apply();
                }
                catch (Exception exception)
                {
                    e.Cancel = true;
                    MessageBox.Show(dialog, exception.Message, dialog.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            };

            return dialog.ShowDialog();
        }

        public static bool? ShowDialogWithApply(this Window dialog, Action apply) => SetApplyAction(dialog, apply);

        public static int GetFocusedRowHandle(this GridControl grid) => (grid.View as DataViewBase)?.FocusedRowHandle ?? 0;

        /// <summary>
        /// Tab moves the focus to <paramref name="next" />, Shift+Tab to <paramref name="previous" />.
        /// </summary>
        public static void SelectFocusColumn(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Tab)
            {
                return;
            }

            UIElement target = Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) ? previous : next;

            if (target != null)
            {
                target.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// After a popup closes, the focus goes to <paramref name="next" />; without one, to the next element.
        /// </summary>
        public static void MoveFocusWhenPopupClosed(this UIElement element, UIElement next, UIElement previous)
        {
            element.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (next != null)
                {
                    next.Focus();
                }
                else
                {
                    element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
            }));
        }

        public static void SetSelectingItem(this DXTabControl tabControl, DXTabItem item) =>
            tabControl.SelectedIndex = tabControl.Items.IndexOf(item);

        /// <summary>
        /// A new vessel named by the text.
        /// </summary>
        public static VesselData ToVesselData(this string name) => new VesselData { Name = name };
    

        public static bool? SetAction(this Window dialog, Action apply) => SetApplyAction(dialog, apply);

        public static void GoToTab(this DXTabControl tabControl, DXTabItem item) => SetSelectingItem(tabControl, item);

        public static bool IsLastRow(this TableView view) => view.FocusedRowHandle >= (view.Grid?.VisibleRowCount ?? 0) - 1;

        public static bool IsMultiRow(this GeneralTableView view) => view.GetRowCount() > 1;

        /// <summary>
        /// Tab leaves the grid for <paramref name="next" />, Shift+Tab for <paramref name="previous" />.
        /// </summary>
        public static void HandleNavigationKey(this GeneralTableView view, KeyEventArgs e, UIElement previous, UIElement next) =>
            view.SelectFocusColumn(e, previous, next);

        public static void MoveFocusByKey(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            SelectFocusColumn(element, e, previous, next);

        /// <summary>
        /// Runs the action behind the loading indicator, as <see cref="RunAction" /> does.
        /// </summary>
        public static void ExecuteWithWaiting(this Window window, Action action, LoadingDecorator loadingDecorator) =>
            RunAction(window, action, loadingDecorator);

        /// <summary>
        /// True when the dialog was closed with OK.
        /// </summary>
        public static bool CloseDialogResultIsTrue(this Window dialog) => dialog.DialogResult == true;

        public static void PrintReport(this Window window, XtraReport report) =>
            ReportPrintHelper.ShowPrintPreview(window, report, null);

        /// <summary>
        /// Exports the report and opens a new mail to <paramref name="recipient" />; the subject is
        /// <paramref name="fileNameFormat" /> with the report's name in it.
        /// </summary>
        public static void SendReport(this Window window, XtraReport report, string fileNameFormat, string recipient, ExportFormat format) =>
            DocumentHelper.SendEmail(window, report, string.Format(fileNameFormat, report.DisplayName), recipient, format, false);

        public static void ExtractReport(this Window window, XtraReport report, ExportFormat format) =>
            DocumentHelper.Export(window, report, format, false);
    }
}
