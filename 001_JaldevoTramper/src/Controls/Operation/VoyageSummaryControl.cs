/*
 * Builds the summary in code with no XAML: a bold vessel name over a two-column grid of labelled
 * figures, each bound to a property of the DataContext. The grid gets one row per AddLine call, in
 * the order of the calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The voyage summary of an operation workbook on screen: its vessel and the voyage's figures
    /// (the DataContext is a VoyageSummaryVM; the full summary is printed by VoyageSummaryReport).
    /// </summary>
    public class VoyageSummaryControl : UserControl
    {
        public VoyageSummaryControl()
        {
            var vesselName = new TextBlock { Margin = new Thickness(8), FontWeight = FontWeights.Bold };
            vesselName.SetBinding(TextBlock.TextProperty, new Binding("Vessel.Name"));
            // The Auto column takes the width of the widest label, and the star column takes what
            // is left, so the figures line up on the right.
            var figures = new Grid { Margin = new Thickness(8, 0, 8, 8) };
            figures.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            figures.ColumnDefinitions.Add(new ColumnDefinition());
            // A null format shows the bound value as is; "N0" rounds, so a distance of 12345.6
            // reads "12,346" under en-US formatting.
            AddLine(figures, "Ports", "PortCount", null);
            AddLine(figures, "From", "FirstPort", null);
            AddLine(figures, "To", "LastPort", null);
            AddLine(figures, "Distance", "Distance", "N0");
            AddLine(figures, "Sea days", "SeaDays", "N2");
            AddLine(figures, "Port days", "PortDays", "N2");
            AddLine(figures, "Total days", "TotalDays", "N2");
            AddLine(figures, "Cargo quantity", "CargoQuantity", "N3");
            AddLine(figures, "Freight", "Freight", "N2");
            AddLine(figures, "Commission", "Commission", "N2");
            AddLine(figures, "Demurrage", "Demurrage", "N2");
            AddLine(figures, "Despatch", "Despatch", "N2");
            AddLine(figures, "Port charges", "PortCharge", "N2");
            AddLine(figures, "Bunker cost", "BunkerCost", "N2");
            AddLine(figures, "Other expenses", "OtherExpense", "N2");
            AddLine(figures, "Result", "Result", "N2");
            AddLine(figures, "Result a day", "DailyResult", "N2");
            // The name and the grid are stacked, name on top.
            Content = new StackPanel { Children = { vesselName, figures } };
            // The width is fixed, so a long label or figure does not widen the control.
            Width = 700;
        }

        /// <summary>
        /// Adds a line of the label and the bound figure under the grid's last.
        /// </summary>
        private static void AddLine(Grid grid, string label, string path, string format)
        {
            // Read before the row is added, so the first line gets row 0, the next row 1, and so
            // on.
            int row = grid.RowDefinitions.Count;
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var name = new TextBlock { Text = label, Margin = new Thickness(0, 0, 16, 2) };
            var value = new TextBlock { HorizontalAlignment = HorizontalAlignment.Right };
            // Bound to the DataContext the control inherits; a path the data lacks shows nothing.
            value.SetBinding(TextBlock.TextProperty, new Binding(path) { StringFormat = format });
            Grid.SetRow(name, row);
            Grid.SetRow(value, row);
            // Labels stay in column 0 by default; only the value is moved to column 1.
            Grid.SetColumn(value, 1);
            grid.Children.Add(name);
            grid.Children.Add(value);
        }
    }
}
