using System.Linq;
using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Where a new window opens: its owner and either its startup location or a point on the screen.
    /// </summary>
    public class WindowPosition
    {
        public WindowPosition(Window owner, WindowStartupLocation startupLocation)
        {
            Owner = owner;
            StartupLocation = startupLocation;
        }

        public WindowPosition(Window owner, Point screenPoint, WindowPositionType positionType)
            : this(owner, WindowStartupLocation.Manual)
        {
            ScreenPoint = screenPoint;
            PositionType = positionType;
        }

        /// <summary>
        /// Opens below the left edge of <paramref name="element" />, owned by the element's window.
        /// </summary>
        public WindowPosition(FrameworkElement element, WindowPositionType positionType)
            : this(element == null ? null : Window.GetWindow(element), ScreenPointOf(element, 0, element?.ActualHeight ?? 0), positionType)
        {
        }

        /// <summary>
        /// Opens at (<paramref name="x" />, <paramref name="y" />) of <paramref name="element" />; with
        /// <paramref name="checkWindowScale" />, an element that has no size yet centres it on the screen instead.
        /// </summary>
        public WindowPosition(Window owner, FrameworkElement element, double x, double y, WindowPositionType positionType, bool checkWindowScale)
            : this(owner, WindowStartupLocation.Manual)
        {
            if (checkWindowScale && (element == null || element.ActualWidth <= 1 || element.ActualHeight <= 1))
            {
                StartupLocation = WindowStartupLocation.CenterScreen;
                return;
            }

            ScreenPoint = ScreenPointOf(element, x, y);
            PositionType = positionType;
        }

        /// <summary>
        /// Opens at (<paramref name="x" />, <paramref name="y" />) of <paramref name="offsetItem" /> with the given size.
        /// </summary>
        public WindowPosition(double x, double y, double width, double height, WindowPositionType positionType, FrameworkElement offsetItem = null)
            : this(offsetItem == null ? null : Window.GetWindow(offsetItem), ScreenPointOf(offsetItem, x, y), positionType)
        {
            Size = new Size(width, height);
        }

        /// <summary>
        /// Opens at the startup location given, with the size given.
        /// </summary>
        public WindowPosition(Window owner, WindowStartupLocation startupLocation, Size size)
            : this(owner, startupLocation)
        {
            Size = size;
        }

        /// <summary>
        /// The size the window opens with; none keeps its own.
        /// </summary>
        public Size? Size { get; }

        private static Point ScreenPointOf(FrameworkElement element, double x, double y) =>
            element != null && PresentationSource.FromVisual(element) != null ? element.PointToScreen(new Point(x, y)) : new Point(x, y);

        public Window Owner { get; }

        public WindowStartupLocation StartupLocation { get; private set; }

        /// <summary>
        /// The point on the screen the window is placed at, for <see cref="WindowStartupLocation.Manual" />.
        /// </summary>
        public Point? ScreenPoint { get; private set; }

        public static WindowPosition Create(Window owner, WindowStartupLocation startupLocation) => new WindowPosition(owner, startupLocation);

        public static WindowPosition Create(Window owner, Point screenPoint, WindowPositionType positionType) => new WindowPosition(owner, screenPoint, positionType);

        public WindowPositionType PositionType { get; private set; }

        /// <summary>
        /// Gives <paramref name="window" /> this owner and location.
        /// </summary>
        public void SetWindow(Window window)
        {
            if (Owner != null && Owner != window && Owner.IsLoaded)
            {
                window.Owner = Owner;
            }

            window.WindowStartupLocation = Owner == null && StartupLocation == WindowStartupLocation.CenterOwner
                ? WindowStartupLocation.CenterScreen
                : StartupLocation;
            if (ScreenPoint is Point point)
            {
                window.Left = point.X;
                window.Top = point.Y;
            }
        }

        public void Set(Window window) => SetWindow(window);

        public Window Window => Owner;

        public Point? Location => ScreenPoint;

        public Point? WindowPoint => ScreenPoint;

        /// <summary>
        /// Places <paramref name="window" /> as this position says.
        /// </summary>
        public void MoveWindow(Window window) => SetWindow(window);

        /// <summary>
        /// Places <paramref name="window" /> as this position says.
        /// </summary>
        public void Initialize(Window window) => SetWindow(window);

        /// <summary>
        /// Places the dialog <paramref name="window" /> as this position says.
        /// </summary>
        public void SetPositionDialog(Window window) => SetWindow(window);

        /// <summary>
        /// Places <paramref name="window" /> as this position says.
        /// </summary>
        public void SetWindowPosition(Window window) => SetWindow(window);

        /// <summary>
        /// Places <paramref name="window" /> as this position says.
        /// </summary>
        public void Move(Window window) => SetWindow(window);

        /// <summary>
        /// Places <paramref name="window" /> as this position says and shows it as a dialog.
        /// </summary>
        public bool? ShowDialog(Window window)
        {
            SetWindow(window);
            return window.ShowDialog();
        }

        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />, when there is one.
        /// </summary>
        public static void SetPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />, when there is one.
        /// </summary>
        public static void ChangeWindow(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        public void ApplyWindowSettings(Window window) => SetWindow(window);

        public void ApplyTo(Window window) => SetWindow(window);
        /// <summary>
        /// Gives <paramref name="window" /> this owner and location.
        /// </summary>
        public void PlaceWindow(Window window) => SetWindow(window);

        /// <summary>
        /// Gives <paramref name="window" /> this owner and location.
        /// </summary>
        public void SetPosition(Window window) => SetWindow(window);

        /// <summary>
        /// Places <paramref name="window" /> as <paramref name="windowPosition" /> says; no position leaves it as it is.
        /// </summary>
        public static void Set(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Gives <paramref name="window" /> this owner and location.
        /// </summary>
        public void Apply(Window window) => SetWindow(window);

        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />, when there is one.
        /// </summary>
        public static void SetBaseWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Gives <paramref name="window" /> this owner and location again.
        /// </summary>
        public void Restore(Window window) => SetWindow(window);

        public static WindowPosition CreateFromWindow(Window owner, WindowStartupLocation startupLocation)
        {
            return new WindowPosition(owner, startupLocation);
        }

        /// <summary>
        /// Opens at the top-left corner of <paramref name="target" />, owned by <paramref name="owner" />.
        /// </summary>
        public static WindowPosition CreateFromWindow(Window owner, FrameworkElement target)
        {
            return new WindowPosition(owner, target.PointToScreen(new Point(0, 0)), WindowPositionType.LeftTop);
        }

        /// <summary>
        /// Places <paramref name="window" /> as this position says.
        /// </summary>
        public void Reposition(Window window) => SetWindow(window);

        public static explicit operator Window(WindowPosition position) => position?.Owner;
        public static WindowPosition CreateFromWindow(Window owner, FrameworkElement target, double offsetY)
        {
            return new WindowPosition(owner, target.PointToScreen(new Point(0, offsetY)), WindowPositionType.LeftTop);
        }

        public static WindowPosition Calculate(Window owner, WindowStartupLocation startupLocation) => new WindowPosition(owner, startupLocation);

        /// <summary>
        /// The screen point the window opens at; the origin when it opens by its startup location.
        /// </summary>
        public Point ToPoint() => ScreenPoint ?? new Point();

        public void ApplyWindowPosition(Window window) => SetWindow(window);

        public void Position(Window window) => SetWindow(window);

        /// <summary>
        /// The middle of the screen, with no owner.
        /// </summary>
        public static WindowPosition CenterScreen => new WindowPosition(null, WindowStartupLocation.CenterScreen);

        /// <summary>
        /// Over the application's active window.
        /// </summary>
        public static WindowPosition CenterOnParent =>
            new WindowPosition(Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive), WindowStartupLocation.CenterOwner);

        public static WindowPosition GetDefault(Window owner, WindowStartupLocation startupLocation) => new WindowPosition(owner, startupLocation);

        /// <summary>
        /// A position over <c>owner</c> at <c>startupLocation</c>, written as a pair.
        /// </summary>
        public static implicit operator WindowPosition((Window owner, WindowStartupLocation startupLocation) position) =>
            new WindowPosition(position.owner, position.startupLocation);

        /// <summary>
        /// Puts the window back where, and at the size, the position holds.
        /// </summary>
        public void RestoreStyle(Window window) => SetWindow(window);

        public void ShowWindow(Window window) => SetWindow(window);

        public void CopyPositionToWindow(Window window) => SetWindow(window);

        /// <summary>
        /// Sizes and places the window as the position says; a null position leaves it as it is.
        /// </summary>
        public static void GetOwnerSize(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// The left of the place the window opens at: its screen point, else its owner's left.
        /// </summary>
        public double Left => ScreenPoint?.X ?? Owner?.Left ?? 0;

        /// <summary>
        /// Places the window where the position says, as it opens.
        /// </summary>
        public void InitStartPosition(Window window) => SetWindow(window);

        /// <summary>
        /// Places the window as the position says; a null position leaves it as it is.
        /// </summary>
        public static void SetLocation(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// The position of a window opened over <paramref name="owner" />, centred on it.
        /// </summary>
        public static WindowPosition GetPosition(Window owner) => new WindowPosition(owner, WindowStartupLocation.CenterOwner);

        public void SetDialog(Window window) => SetWindow(window);
    }
}
