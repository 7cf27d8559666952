using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Set once the invalid-information dialog of a voyage sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inChartererProperty = DependencyProperty.Register(nameof(inCharterer), typeof(bool), typeof(WorkbookWindow));

        /// <summary>
        /// Set once the invalid-information dialog of a cargo relet sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inOwnerProperty = DependencyProperty.Register(nameof(inOwner), typeof(bool), typeof(WorkbookWindow));

        /// <summary>
        /// Set once the invalid-information dialog of a time charter sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inEtcProperty = DependencyProperty.Register(nameof(inEtc), typeof(bool), typeof(WorkbookWindow));

        public bool inCharterer { get => (bool)GetValue(inChartererProperty); set => SetValue(inChartererProperty, value); }

        public bool inOwner { get => (bool)GetValue(inOwnerProperty); set => SetValue(inOwnerProperty, value); }

        public bool inEtc { get => (bool)GetValue(inEtcProperty); set => SetValue(inEtcProperty, value); }

        private bool documentViewerNavigationButtonsVisible;

        private bool documentViewerNavigationButtonsVisibleForPrintPreview;

        /// <summary>
        /// Whether the navigation buttons of the window's document views are shown, and whether
        /// also in the print preview.
        /// </summary>
        private void SetDocumentViewerNavigationButtonsVisible(bool isVisible, bool visibleForPrintPreview)
        {
            documentViewerNavigationButtonsVisible = isVisible;
            documentViewerNavigationButtonsVisibleForPrintPreview = visibleForPrintPreview;
        }

        /// <summary>
        /// The window's look once loaded: its size kept for the portal's list of open windows.
        /// </summary>
        private void CaptureImageEvent(object sender, RoutedEventArgs e) => capturedSize = new Size(ActualWidth, ActualHeight);

        private Size capturedSize;

        /// <summary>
        /// Moves the window into the working area of the screen when it lies outside it.
        /// </summary>
        private void SetPosition(System.Windows.Forms.Screen screen)
        {
            var area = screen.WorkingArea;
            if (Left + ActualWidth > area.Right)
                Left = Math.Max(area.Left, area.Right - ActualWidth);
            if (Top + ActualHeight > area.Bottom)
                Top = Math.Max(area.Top, area.Bottom - ActualHeight);
            if (Left < area.Left)
                Left = area.Left;
            if (Top < area.Top)
                Top = area.Top;
        }

        /// <summary>
        /// Lays the sheet tabs out again for the window's new size.
        /// </summary>
        private void SetTabPagesPoint() => stcSheetTab.InvalidateMeasure();

        private void NotifySheetUpdated() => viewModel.NotifySheetUpdated();

        /// <summary>
        /// The checks the sheet failed, one a line.
        /// </summary>
        private string GetValidationSheetStatusMessages(SheetStatus status, SheetStatus originStatus) =>
            string.Join("\n", GetFailedChecks(status).Select(check => check.ToString()));

        /// <summary>
        /// True when the status holds no failed check.
        /// </summary>
        private bool IsValidationSheetStatusValid(SheetStatus status) => !GetFailedChecks(status).Any();

        private static IEnumerable<SheetStatus> GetFailedChecks(SheetStatus status) =>
            Enum.GetValues(typeof(SheetStatus)).Cast<SheetStatus>().Where(check => (long)check >= (long)SheetStatus.VOYAGEUNIT && (status & check) == check);
    }
}
