/*
 * Builds a row of five paging buttons in code and keeps the page and fetch size in two dependency
 * properties that bind two-way by default. The first, previous and next buttons set PageNumber
 * before raising their own click event. A real change of PageNumber also raises PageNumberChanged,
 * so that event fires first. The last and more buttons change nothing themselves and leave the
 * page to their handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Buttons that move through the pages of a list: first, previous, next, last and more.
    /// </summary>
    public class PagingControl : UserControl
    {
        /// <summary>
        /// WPF calls the change callback only when the value really changes. So pressing first
        /// while already on page 1 raises FirstPageClick but not PageNumberChanged.
        /// </summary>
        public static readonly DependencyProperty PageNumberProperty = DependencyProperty.Register(
            nameof(PageNumber), typeof(int), typeof(PagingControl),
            new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((PagingControl)d).PageNumberChanged?.Invoke(d, EventArgs.Empty)));

        /// <summary>
        /// The default is 0, and the control itself never changes it, so it holds whatever callers
        /// or bindings set.
        /// </summary>
        public static readonly DependencyProperty FetchCountProperty = DependencyProperty.Register(
            nameof(FetchCount), typeof(int), typeof(PagingControl),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((PagingControl)d).FetchCountChanged?.Invoke(d, EventArgs.Empty)));

        public PagingControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(CreateButton("|<", (sender, e) => { PageNumber = 1; FirstPageClick?.Invoke(this, EventArgs.Empty); }));
            // Clamped at 1: from page 3 it goes to 2, and from page 1 it stays at 1.
            panel.Children.Add(CreateButton("<", (sender, e) => { PageNumber = Math.Max(1, PageNumber - 1); PrevPageClick?.Invoke(this, EventArgs.Empty); }));
            // There is no upper bound: from page 5 it becomes 6, whatever the number of pages.
            panel.Children.Add(CreateButton(">", (sender, e) => { PageNumber++; NextPageClick?.Invoke(this, EventArgs.Empty); }));
            panel.Children.Add(CreateButton(">|", (sender, e) => LastPageClick?.Invoke(this, EventArgs.Empty)));
            // Passes the button's own RoutedEventArgs on, matching MoreButtonClick's
            // RoutedEventHandler type. The other buttons pass EventArgs.Empty.
            panel.Children.Add(CreateButton("...", (sender, e) => MoreButtonClick?.Invoke(this, e)));
            Content = panel;
        }

        public event EventHandler PageNumberChanged;

        public event EventHandler FetchCountChanged;

        public event EventHandler FirstPageClick;

        public event EventHandler PrevPageClick;

        public event EventHandler NextPageClick;

        public event EventHandler LastPageClick;

        public event RoutedEventHandler MoreButtonClick;

        /// <summary>
        /// The current page, from 1.
        /// </summary>
        public int PageNumber
        {
            get => (int)GetValue(PageNumberProperty);
            set => SetValue(PageNumberProperty, value);
        }

        /// <summary>
        /// How many items one page fetches.
        /// </summary>
        public int FetchCount
        {
            get => (int)GetValue(FetchCountProperty);
            set => SetValue(FetchCountProperty, value);
        }

        private static Button CreateButton(string content, RoutedEventHandler click)
        {
            var button = new Button { Content = content, MinWidth = 24 };
            button.Click += click;
            return button;
        }

        public int CurPageNo => PageNumber;
    }
}
