using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Base class of the application's windows: keeps the list of open windows, places the window
    /// from a <see cref="Windows.WindowPosition" /> and raises <see cref="Shown" /> once it is first rendered.
    /// </summary>
    public class BaseWindow : Window
    {
        private static readonly List<BaseWindow> openWindows = new List<BaseWindow>();

        public static readonly DependencyProperty WindowResizeModeProperty = DependencyProperty.Register(
            nameof(WindowResizeMode), typeof(ResizeMode), typeof(BaseWindow),
            new PropertyMetadata(ResizeMode.CanResize, (d, e) => ((Window)d).ResizeMode = (ResizeMode)e.NewValue));

        public static readonly DependencyProperty IsExecutingProperty = DependencyProperty.RegisterAttached(
            "IsExecuting", typeof(bool), typeof(BaseWindow), new PropertyMetadata(false));

        private ClientService clientService;
        private bool isShown;
        private bool isLocked;

        public BaseWindow()
        {
        }

        public BaseWindow(WindowPosition windowPosition)
        {
            InitializeWindow(windowPosition, this);
        }

        /// <summary>
        /// Raised once, when the window's content is first rendered.
        /// </summary>
        public event EventHandler Shown;

        /// <summary>
        /// Raised when <see cref="IsLocked" /> changes.
        /// </summary>
        public event EventHandler LockedChanged;

        /// <summary>
        /// The windows that are shown and not closed yet, in the order they were shown.
        /// </summary>
        public static IReadOnlyList<BaseWindow> OpenWindows => openWindows.AsReadOnly();

        public ResizeMode WindowResizeMode
        {
            get => (ResizeMode)GetValue(WindowResizeModeProperty);
            set => SetValue(WindowResizeModeProperty, value);
        }

        /// <summary>
        /// Where the window opens; setting it places the window there.
        /// </summary>
        public WindowPosition WindowPosition
        {
            get => windowPosition;
            set => InitializeWindow(value, this);
        }

        private WindowPosition windowPosition;

        /// <summary>
        /// Where the window opens; setting it gives the window that owner and location.
        /// </summary>
        public WindowPosition Position
        {
            get => WindowPosition;
            set => InitializeWindow(value, this);
        }

        public bool IsClosed { get; set; }

        public bool IsLocked
        {
            get => isLocked;
            set
            {
                if (isLocked != value)
                {
                    isLocked = value;
                    LockedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public static bool IsExecuting(DependencyObject window) => (bool)window.GetValue(IsExecutingProperty);

        public static void SetExecuting(DependencyObject window, bool value) => window.SetValue(IsExecutingProperty, value);

        /// <summary>
        /// A position for a window that this window owns.
        /// </summary>
        public WindowPosition GetWindowPosition(WindowStartupLocation startupLocation) => new WindowPosition(this, startupLocation);

        public WindowPosition GetWindowPosition() => GetWindowPosition(WindowStartupLocation.CenterOwner);

        /// <summary>
        /// The middle of the screen, with this window as the owner.
        /// </summary>
        public WindowPosition ToCenterScreen() => GetWindowPosition(WindowStartupLocation.CenterScreen);

        /// <summary>
        /// A position at <paramref name="point" />, given in this window's coordinates.
        /// </summary>
        public WindowPosition GetWindowPosition(Point point, WindowPositionType positionType = WindowPositionType.Default) =>
            new WindowPosition(this, PointToScreen(point), positionType);

        /// <summary>
        /// A position at the point (<paramref name="x" />, <paramref name="y" />) of <paramref name="visual" />.
        /// </summary>
        public WindowPosition GetWindowPosition(Visual visual, double x, double y, WindowPositionType positionType = WindowPositionType.Default) =>
            new WindowPosition(this, visual.PointToScreen(new Point(x, y)), positionType);

        public WindowPosition CreateWindowPosition() => GetWindowPosition();

        public WindowPosition CreateWindowPosition(WindowStartupLocation startupLocation) => GetWindowPosition(startupLocation);

        public WindowPosition SetWindowPosition(WindowStartupLocation startupLocation) => GetWindowPosition(startupLocation);

        public void SetWindowPosition(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        public void CloseWindow() => Close();

        public void SetWindowPosition(WindowPosition windowPosition, Window window) => InitializeWindow(windowPosition, window);

        public void SetRelativePosition(WindowPosition windowPosition, Window window) => InitializeWindow(windowPosition, window);

        public static WindowPosition GetStartupLocation(Window owner, WindowStartupLocation startupLocation) => new WindowPosition(owner, startupLocation);

        /// <summary>
        /// Ends the window with the result: a window opened with ShowDialog returns it, and one
        /// opened with Show, where WPF refuses a dialog result, is closed.
        /// </summary>
        public void SetDialogResult(bool? dialogResult)
        {
            try
            {
                DialogResult = dialogResult;
            }
            catch (InvalidOperationException)
            {
                Close();
            }
        }

        /// <summary>
        /// Places <paramref name="window" /> as <paramref name="windowPosition" /> says.
        /// </summary>
        public void MovingWindow(WindowPosition windowPosition, Window window) => InitializeWindow(windowPosition, window);

        /// <summary>
        /// Places this window as <paramref name="windowPosition" /> says.
        /// </summary>
        public void Windows_InitPosition(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        /// <summary>
        /// Shows the message of an error that came from work done in the background.
        /// </summary>
        public void ShowAsyncError(Exception exception) => ShowErrorMessage(exception);

        protected void InitializeWindow(WindowPosition windowPosition, Window window)
        {
            this.windowPosition = windowPosition;
            windowPosition?.SetWindow(window);
        }

        public ClientService GetClientService() => clientService ??= new ClientService();

        public void RemoveFromOpenWindows() => openWindows.Remove(this);

        public void ShowMessage(string format, params object[] args) =>
            System.Windows.MessageBox.Show(this, Format(format, args), Title, MessageBoxButton.OK, MessageBoxImage.Information);

        public void ShowErrorMessage(string format, params object[] args) =>
            System.Windows.MessageBox.Show(this, Format(format, args), Title, MessageBoxButton.OK, MessageBoxImage.Error);

        public void ShowErrorMessage(Exception exception) => ShowErrorMessage(exception.Message);

        public void ShowWarning(string format, params object[] args) =>
            System.Windows.MessageBox.Show(this, Format(format, args), Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        /// <summary>
        /// Asks a yes/no question; true for yes.
        /// </summary>
        public bool ShowQuestion(string format, params object[] args) =>
            System.Windows.MessageBox.Show(this, Format(format, args), Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        public static void ShowWarning(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        public static bool ShowQuestion(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            if (openWindows.Contains(this) == false)
            {
                openWindows.Add(this);
            }
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            if (isShown == false)
            {
                isShown = true;
                Shown?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            IsClosed = true;
            RemoveFromOpenWindows();
            base.OnClosed(e);
        }

        private static string Format(string format, object[] args) =>
            args == null || args.Length == 0 ? format : string.Format(format, args);

        public string Header
        {
            get => Title;
            set => Title = value;
        }

        public void SetFormPosition(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        public void ShowInfo(string message) => ShowMessage(message);

        /// <summary>
        /// Closes a window shown as a dialog with the result.
        /// </summary>
        public void CloseWindowForResult(bool dialogResult) => DialogResult = dialogResult;

        protected void InitializeWindow(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        public void SetStartPosition(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);
        /// Places the window again as <paramref name="windowPosition" /> says.
        public void RestorePositionAndSize(WindowPosition windowPosition) => windowPosition?.SetWindow(this);

        /// <summary>
        /// Moves and shrinks the window as needed so that it lies inside the screen's work area.
        public void AdjustPositionAndSize(WindowPosition windowPosition)
        {
            var area = SystemParameters.WorkArea;
            Width = Math.Min(ActualWidth, area.Width);
            Height = Math.Min(ActualHeight, area.Height);
            Left = Math.Max(area.Left, Math.Min(Left, area.Right - Width));
            Top = Math.Max(area.Top, Math.Min(Top, area.Bottom - Height));
        }

        /// <summary>
        /// Places the window as <paramref name="windowPosition" /> says, before it is shown.
        public void PrepareWindow(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        public bool IsLock => IsLocked;

        public void SetPosition(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        /// <summary>
        /// Closes the window without asking.
        /// </summary>
        public void CloseForcibly() => Close();

        /// <summary>
        /// Closes a window shown as a dialog with the result.
        /// </summary>
        public void SetCloseResult(bool dialogResult) => DialogResult = dialogResult;

        public void SetPostion(WindowPosition windowPosition) => InitializeWindow(windowPosition, this);

        /// <summary>
        /// Shows the error message of a result that did not succeed.
        /// </summary>
        public void ShowToast(Data.Result result)
        {
            if (!result.Success)
            {
                ShowWarning(result.ErrorMessage);
            }
        }

        /// <summary>
        /// True while the window is shown and not closed; setting it false marks the window closed.
        /// </summary>
        public bool IsOpened { get => IsVisible && !IsClosed; set => IsClosed = !value; }

        /// <summary>
        /// Closes the window the way the portal closes its item windows.
        /// </summary>
        public void CloseWithPmob() => Close();

        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />.
        /// </summary>
        public void SetOwnerLocation(WindowPosition windowPosition, Window window) => InitializeWindow(windowPosition, window);

        /// <summary>
        /// Closes the dialog as confirmed.
        /// </summary>
        public void Accept() => DialogResult = true;

        /// <summary>
        /// Whether a window is shown as a dialog, so a dialog result can be set.
        /// </summary>
        public bool IsModal
        {
            get => isModal ?? System.Windows.Interop.ComponentDispatcher.IsThreadModal;
            set => isModal = value;
        }

        private bool? isModal;

        /// <summary>
        /// Shows the print preview of a report at a zoom, in percent.
        /// </summary>
        public void ShowPrintPreview(object report, double zoom)
        {
            if (report is DevExpress.XtraReports.UI.XtraReport xtraReport)
                PrintService.PreviewAndPrint(this, xtraReport, zoom);
        }


        /// <summary>
        /// Pushes the edits still open in the window to its view model; null when there are none.
        /// </summary>
        protected Action finalizeDialog;
        public Point GetScreenPoint(Visual visual, double x, double y) => visual.TransformToVisual(this).Transform(new Point(x, y));

        public void ShowError(string message) => ShowErrorMessage(message);

        /// <summary>
        /// Shows the error of the message key, with the values it takes.
        /// </summary>
        public void ShowError(string messageKey, params object[] args) =>
            ShowErrorMessage(args.Length == 0 ? messageKey : messageKey + " (" + string.Join(", ", args) + ")");

        /// <summary>
        /// True for the application's main window.
        /// </summary>
        public bool IsMainWindow => Application.Current?.MainWindow == this;

        /// <summary>
        /// Brings the window back from the taskbar and activates it; when forced, it is also put
        /// in front of the other windows.
        /// </summary>
        public void ActivateWindow(bool isForce)
        {
            if (WindowState == WindowState.Minimized)
                WindowState = WindowState.Normal;

            Activate();
            if (isForce)
            {
                Topmost = true;
                Topmost = false;
            }
        }

        public static bool? OkDialogResult => true;

        public static bool? CancelDialogResult => false;

        /// <summary>
        /// Closes the window from the keyboard (Escape).
        /// </summary>
        public void KeyCloseWindow() => Close();

        /// <summary>
        /// A position owned by this window at <paramref name="screenPoint" />.
        /// </summary>
        public WindowPosition CreateWindowPosition(Point screenPoint, WindowPositionType positionType) => new WindowPosition(this, screenPoint, positionType);

        /// <summary>
        /// Closes the window, as its close button does.
        /// </summary>
        protected void Close_Click() => Close();

        protected void CloseThisWindow() => Close();

        /// <summary>
        /// Shows the window as a dialog and runs <paramref name="onOk" /> when it closes with OK.
        /// </summary>
        public bool? ShowDialog(Action onOk)
        {
            var result = ShowDialog();
            if (result == true)
                onOk?.Invoke();
            return result;
        }

        /// <summary>
        /// Places the window at <paramref name="windowPosition" />.
        /// </summary>
        protected void PositionHandle(WindowPosition windowPosition) => SetPostion(windowPosition);

        /// <summary>
        /// Shows the window as a dialog and runs <paramref name="onOk" /> when it closes with OK.
        /// </summary>
        public bool? ShowDialogOk(Action onOk) => ShowDialog(onOk);

        /// <summary>
        /// Closes the window for the Escape key, as <see cref="KeyCloseWindow" /> does.
        /// </summary>
        public void HandleEscapeKeyDown() => KeyCloseWindow();

        /// <summary>
        /// Closes the window with the result, as <see cref="CloseWindowForResult" /> does.
        /// </summary>
        public void CloseWindow(bool dialogResult) => CloseWindowForResult(dialogResult);

        /// <summary>
        /// Closes the window with a negative result.
        /// </summary>
        public void Cancel() => DialogResult = false;


        /// <summary>
        /// Shows the window and runs <paramref name="onOk" /> when it closes with OK.
        /// </summary>
        public void Show(Action onOk) => ShowDialog(onOk);

        public void InitWindow(WindowPosition windowPosition, Window window) => InitializeWindow(windowPosition, window);

        /// <summary>
        /// A position for a window that this one places but does not own.
        /// </summary>
        public OwnerlessWindowPosition OwnerlessWindowPosition => new OwnerlessWindowPosition(this);

        /// <summary>
        /// Shows <paramref name="message" /> as a yes/no question; true for yes.
        /// </summary>
        public bool ShowMessageBox(string message) => ShowQuestion(this, message);

        /// <summary>
        /// Gives <paramref name="window" /> the style the application's resources define for windows.
        /// </summary>
        public void SetStyle(Window window) => window.SetResourceReference(StyleProperty, typeof(Window));
    }
}
