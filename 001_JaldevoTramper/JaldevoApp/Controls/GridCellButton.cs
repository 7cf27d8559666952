/*
 * Extends Button with data for a grid cell: a header, a cell type, an operation and a cursor held
 * as dependency properties (all null by default), plus a plain Binding property. The class itself
 * reads none of them. Being dependency properties, the first four can be set by bindings and
 * styles.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A button placed over a grid cell; <see cref="Binding" /> names the value it works on.
    /// </summary>
    public class GridCellButton : Button
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
            nameof(Header), typeof(object), typeof(GridCellButton), new PropertyMetadata(null));

        public static readonly DependencyProperty CellTypeProperty = DependencyProperty.Register(
            nameof(CellType), typeof(string), typeof(GridCellButton), new PropertyMetadata(null));

        public static readonly DependencyProperty OperationProperty = DependencyProperty.Register(
            nameof(Operation), typeof(string), typeof(GridCellButton), new PropertyMetadata(null));

        public static readonly DependencyProperty NotAllowedCursorProperty = DependencyProperty.Register(
            nameof(NotAllowedCursor), typeof(Cursor), typeof(GridCellButton), new PropertyMetadata(null));

        /// <summary>
        /// A plain CLR property, not a dependency property, so it cannot be the target of a binding
        /// or a style setter. It only stores the BindingBase object, and nothing here applies it.
        /// </summary>
        public BindingBase Binding { get; set; }

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public string CellType
        {
            get => (string)GetValue(CellTypeProperty);
            set => SetValue(CellTypeProperty, value);
        }

        public string Operation
        {
            get => (string)GetValue(OperationProperty);
            set => SetValue(OperationProperty, value);
        }

        /// <summary>
        /// The cursor shown while the button is disabled.
        /// </summary>
        public Cursor NotAllowedCursor
        {
            // The default is null, which leaves the cursor unset.
            get => (Cursor)GetValue(NotAllowedCursorProperty);
            set => SetValue(NotAllowedCursorProperty, value);
        }
    }
}
