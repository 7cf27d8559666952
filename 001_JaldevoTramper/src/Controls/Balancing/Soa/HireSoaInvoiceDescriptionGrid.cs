/*
 * Provides a grid with a fixed set of columns where only the first, an indent column, changes
 * width. Its width follows IndentCount. The constructor builds nine columns: the indent column,
 * three 7* proportional columns and five fixed-pixel columns. Setting IndentCount resizes only
 * column 0. Content placed in later columns moves right by the indent while keeping its own
 * widths.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class HireSoaInvoiceDescriptionGrid : Grid
    {
        /// <summary>
        /// Holds a reference to column 0, so the change callback can resize it directly instead of
        /// looking it up in ColumnDefinitions.
        /// </summary>
        private readonly ColumnDefinition indentColumn;

        /// <summary>
        /// The default of 0 matches the zero width set in the constructor, because the callback
        /// does not run for the default value.
        /// </summary>
        public static readonly DependencyProperty IndentCountProperty =
            DependencyProperty.Register("IndentCount", typeof(int), typeof(HireSoaInvoiceDescriptionGrid), new PropertyMetadata(0, OnIndentCountChanged));

        public int IndentCount
        {
            get { return (int)this.GetValue(IndentCountProperty); }
            set { this.SetValue(IndentCountProperty, value); }
        }

        private static void OnIndentCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = d as HireSoaInvoiceDescriptionGrid;
            if (grid != null)
            {
                int indentCount = (int)e.NewValue;
                // Each indent step is 10 pixels, so an IndentCount of 3 gives a 30-pixel indent
                // column.
                grid.indentColumn.Width = new GridLength(indentCount * 10);
            }
        }

        public HireSoaInvoiceDescriptionGrid()
        {
            indentColumn = new ColumnDefinition { Width = new GridLength(0) };
            this.ColumnDefinitions.Add(indentColumn);

            // The three 7* columns split evenly whatever width is left after the fixed columns and
            // the indent.
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(42) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(42) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(595) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(595) });
        }
    }
}
