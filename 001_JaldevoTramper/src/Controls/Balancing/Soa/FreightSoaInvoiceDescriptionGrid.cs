/*
 * Lays out eight columns: fixed 44-pixel columns, star-sized columns and one indent column. The
 * indent column's width follows the IndentCount dependency property at ten pixels per step, so
 * raising IndentCount pushes the columns after it to the right.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

public class FreightSoaInvoiceDescriptionGrid : Grid
{
    readonly ColumnDefinition indentColumn;

    public FreightSoaInvoiceDescriptionGrid()
    {
        // This must be created before IndentCount is set below, because the change callback writes
        // to this column's width.
        indentColumn = new ColumnDefinition { Width = new(0) };
        // Setting 3 differs from the registered default of 1, so the callback fires and the indent
        // column becomes 30 pixels wide.
        IndentCount = 3;
        ColumnDefinitions.Add(new() { Width = new(44) });
        ColumnDefinitions.Add(new() { Width = new(1, GridUnitType.Star) });
        ColumnDefinitions.Add(new() { Width = new(44) });
        ColumnDefinitions.Add(new() { Width = new(44) });
        ColumnDefinitions.Add(indentColumn);
        ColumnDefinitions.Add(new() { Width = new(1, GridUnitType.Star) });
        ColumnDefinitions.Add(new() { Width = new(44) });
        ColumnDefinitions.Add(new() { Width = new(1, GridUnitType.Star) });
    }

    public static readonly DependencyProperty IndentCountProperty = DependencyProperty.Register(
        "IndentCount", typeof(int), typeof(FreightSoaInvoiceDescriptionGrid), new(1, OnIndentCountChanged));

    public int IndentCount
    {
        get { return (int)GetValue(IndentCountProperty); }
        set { SetValue(IndentCountProperty, value); }
    }

    static void OnIndentCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FreightSoaInvoiceDescriptionGrid grid)
        {
            // For example, an IndentCount of 2 gives a 20-pixel indent column.
            grid.indentColumn.Width = new((int)e.NewValue * 10);
        }
    }
}
