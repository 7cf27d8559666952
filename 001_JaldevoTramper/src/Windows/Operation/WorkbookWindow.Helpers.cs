/*
 * These are the services the workbook window's view models and dialogs ask of it. Message dialogs
 * are owned by this window, and child dialogs get positions centred on it or placed next to a
 * control. The window can also be moved onto a screen, synchronous work can run under a wait
 * cursor, and the window offers close and read-only control. Most position helpers return the same
 * WindowPosition centred on this window. GetPreferredWindowPosition clamps a point so the dialog
 * stays visible, and OwnerByTop walks the owner chain to its root.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        public bool AskYesNo(string message)
        {
            // Only an explicit Yes counts; closing the dialog or any other result is treated as
            // no.
            return MessageDialog.Show(message, this, MessageDialogType.Question) == MessageBoxResult.Yes;
        }

        public void ShowInformation(string message)
        {
            MessageDialog.Show(message, this, MessageDialogType.Information);
        }

        public void Alert(string message)
        {
            MessageDialog.Show(message, this, MessageDialogType.Warning);
        }

        public WindowPosition GetDialogPosition(WindowStartupLocation startupLocation)
        {
            return new WindowPosition(this, startupLocation);
        }

        public WindowPosition GetDialogPosition(Point screenPoint, WindowPositionType positionType)
        {
            return this.CalcWindowPosition(screenPoint, positionType);
        }

        public WindowPosition GetCenterWindowPosition(WindowStartupLocation startupLocation)
        {
            return new WindowPosition(this, startupLocation);
        }

        /// <summary>
        /// Where a window of the given size opens next to <paramref name="target" />: below its
        /// bottom-left corner, moved back onto the screen when it would leave it.
        /// </summary>
        public WindowPosition GetPreferredWindowPosition(FrameworkElement target, double width, double height, WindowPositionType positionType, bool keepInsideOwner)
        {
            // The target's bottom-left corner in screen coordinates, which requires the target to
            // be shown in a window.
            Point point = target.PointToScreen(new Point(0, target.ActualHeight));
            // With keepInsideOwner the limits are this window's right and bottom edges; otherwise
            // they are the edges of the virtual screen spanning all monitors.
            double right = keepInsideOwner ? Left + ActualWidth : SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth;
            double bottom = keepInsideOwner ? Top + ActualHeight : SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight;
            // The position is pulled left or up so the dialog's far edge meets the limit, and it
            // is never below 0. For example, with X 1800, right 1920 and width 300, Min(1800,
            // 1620) gives 1620.
            point.X = Math.Max(0, Math.Min(point.X, right - width));
            point.Y = Math.Max(0, Math.Min(point.Y, bottom - height));
            return this.CalcWindowPosition(point, positionType);
        }

        /// <summary>
        /// A dialog position centred on the topmost owner of this window.
        /// </summary>
        public WindowPosition OwnerByTop()
        {
            Window top = this;
            // The loop stops at the first window without an owner, which is this window itself
            // when it has no owner.
            while (top.Owner != null)
                top = top.Owner;
            return new WindowPosition(top, WindowStartupLocation.CenterOwner);
        }

        public T ShowWaiting<T>(Func<T> action)
        {
            // The previous cursor is kept so that nested ShowWaiting calls restore the outer wait
            // cursor instead of clearing it.
            Cursor previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                return action();
            }
            finally
            {
                // Runs even when action throws, so the cursor is always restored; the exception
                // still reaches the caller.
                Mouse.OverrideCursor = previous;
            }
        }
        public WindowPosition WorkMarginPostion(WindowStartupLocation startupLocation) => new WindowPosition(this, startupLocation);

        /// <summary>
        /// These named positions are all the same centred position, so a dialog that needs another
        /// placement only has to change its own method.
        /// </summary>
        public WindowPosition HeadCPAddCommWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition SubCPAddCommWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition HeadCPBrokeragePosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition HeadCPDemDesPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition SubCPDemdesPostion() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition HeadCPLinerTermWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition SubCPLinerTermWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition OthersButtonWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        public WindowPosition PortRoutingPointWindowPosition() => GetDialogPosition(WindowStartupLocation.CenterOwner);

        /// <summary>
        /// Moves the window onto <paramref name="screen" /> when it is not on it already.
        /// </summary>
        public void MoveToScreen(System.Windows.Forms.Screen screen)
        {
            var area = screen.WorkingArea;
            // Only the top-left corner is tested, so a window that is partly off the working area
            // still counts as on it; the casts drop the fractional part.
            if (area.Contains((int)Left, (int)Top))
                return;

            // The window moves to the working area's top-left corner and keeps its size.
            Left = area.Left;
            Top = area.Top;
        }

        public void BringToFront() => ActivateWindow(true);

        public void CloseRequest() => Close();

        /// <summary>
        /// The answer of the closing question: "DONTCLOSE" keeps the window open.
        /// </summary>
        public string QueryClose() => ResolveCloseResult();

        public void OpenFirefox(string url)
        {
            // The URL is handed to Process.Start as given, and the returned process is not kept.
            Process.Start(url);
        }

        /// <summary>
        /// Completes at once and counts nothing.
        /// </summary>
        public Task UpdateToDoNoticesCountAsync() => Task.CompletedTask;

        public void SetAllSheetReadOnly(bool isReadOnly)
        {
            // Every sheet of viewModel gets the same flag, so viewModel must already be set.
            foreach (var sheet in viewModel.Sheets)
                sheet.SetSheetReadOnly(isReadOnly);
        }

        /// <summary>
        /// Pixels per inch of the screen the window is on, to size printed pages.
        /// </summary>
        private double ScreenDpi => System.Windows.Media.VisualTreeHelper.GetDpi(this).PixelsPerInchX;
    }
}
