using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The add and delete buttons of a grid row. The add button raises the add events, the delete button the delete events.
    /// </summary>
    public class GridRowButtonControl : UserControl
    {
        public static readonly DependencyProperty RowHandleProperty = DependencyProperty.Register(
            nameof(RowHandle), typeof(int), typeof(GridRowButtonControl), new PropertyMetadata(0));

        public GridRowButtonControl()
        {
            var addButton = new Button { Content = "+", MinWidth = 20 };
            var deleteButton = new Button { Content = "-", MinWidth = 20 };
            addButton.Click += (sender, e) => OnAddClick();
            deleteButton.Click += (sender, e) => OnDeleteClick();

            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(addButton);
            panel.Children.Add(deleteButton);
            Content = panel;
        }

        public event EventHandler Add;

        public event EventHandler AddClick;

        public event EventHandler AddButtonClick;

        public event EventHandler RowAddClick;

        public event EventHandler InsertClick;

        public event EventHandler LeftButtonClick;

        public event EventHandler Click;

        public event EventHandler Delete;

        public event EventHandler DeleteClick;

        public event EventHandler DeleteButtonClick;

        public event EventHandler RowDeleteClick;

        public event EventHandler RemoveClick;

        public event EventHandler RightButtonClick;

        /// <summary>
        /// The handle of the grid row that the buttons belong to.
        /// </summary>
        public int RowHandle
        {
            get => (int)GetValue(RowHandleProperty);
            set => SetValue(RowHandleProperty, value);
        }

        public int RowIndex => RowHandle;

        /// <summary>
        /// The row data of the grid cell that holds the buttons.
        /// </summary>
        public RowData RowData => (DataContext as GridColumnData)?.RowData;

        /// <summary>
        /// The item of the row.
        /// </summary>
        public object Row => RowData?.Row;

        /// <summary>
        /// The item of the row that owns the buttons.
        /// </summary>
        public object Owner => Row;

        public object Data => Row;

        /// <summary>
        /// The view of the grid that holds the buttons.
        /// </summary>
        public DataViewBase ParentGridControl => View;

        /// <summary>
        /// The view of the grid that holds the buttons.
        /// </summary>
        public DataViewBase View => RowData?.View;

        public object GetRow() => Row;

        private void OnAddClick()
        {
            foreach (EventHandler handler in new[] { Add, AddClick, AddButtonClick, RowAddClick, InsertClick, LeftButtonClick, Click })
            {
                handler?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnDeleteClick()
        {
            foreach (EventHandler handler in new[] { Delete, DeleteClick, DeleteButtonClick, RowDeleteClick, RemoveClick, RightButtonClick })
            {
                handler?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The row of the grid cell that holds the buttons.
        /// </summary>
        public object GetEditorRow() => Row;

        /// <summary>
        /// The list index of the row that holds the buttons.
        /// </summary>
        public int LocatedRowIndex => RowHandle;
    

        public DataViewBase ParentView => View;

        /// <summary>
        /// The grid row the buttons stand in: its handle.
        /// </summary>
        public int RecordIndex => RowHandle;
    }
}
