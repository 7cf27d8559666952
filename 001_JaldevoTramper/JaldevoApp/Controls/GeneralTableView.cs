using System;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's table view: a <see cref="TableView" /> with focus helpers and the sort images of its column headers.
    /// </summary>
    public class GeneralTableView : TableView
    {
        public static readonly DependencyProperty SortImageProperty = DependencyProperty.RegisterAttached(
            "SortImage", typeof(ImageSource), typeof(GeneralTableView), new PropertyMetadata(null));

        public GeneralTableView()
        {
            GotFocus += (sender, e) => WhenGotFocus?.Invoke(sender, e);
            IsKeyboardFocusWithinChanged += (sender, e) => WhenKeyboardFocusWithinChanged?.Invoke(sender, e);
        }

        public event RoutedEventHandler WhenGotFocus;

        public event DependencyPropertyChangedEventHandler WhenKeyboardFocusWithinChanged;

        public event EventHandler WhenCellValueChanged;

        public event EventHandler WhenCellValueChanging;

        public event EventHandler WhenRowUpdated;

        /// <summary>
        /// The header image of a column sorted in ascending order.
        /// </summary>
        public static ImageSource SortOrderImageSource { get; set; }

        /// <summary>
        /// The header image of a column sorted in descending order.
        /// </summary>
        public static ImageSource SortOrderDescendingImageSource { get; set; }

        public static ImageSource GetSortImage(DependencyObject column) => (ImageSource)column.GetValue(SortImageProperty);

        public static void SetSortImage(DependencyObject column, ImageSource value) => column.SetValue(SortImageProperty, value);

        public int GetRowCount() => Grid?.VisibleRowCount ?? 0;

        public bool HasRows() => GetRowCount() > 0;

        public bool IsFirstRowFocused() => FocusedRowHandle == 0;

        public bool IsLastRowFocused() => FocusedRowHandle == GetRowCount() - 1;

        public void FocusFirstCell()
        {
            Focus();
            if (HasRows())
            {
                FocusedRowHandle = 0;
            }
        }

        protected void OnWhenCellValueChanged(EventArgs e) => WhenCellValueChanged?.Invoke(this, e);

        protected void OnWhenCellValueChanging(EventArgs e) => WhenCellValueChanging?.Invoke(this, e);

        protected void OnWhenRowUpdated(EventArgs e) => WhenRowUpdated?.Invoke(this, e);
    }
}
