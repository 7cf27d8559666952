/*
 * Builds a read-only grid in code with one row for each port that has a port set, showing its
 * name, arrival and departure. The window sizes to fit and centers on its owner.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The period of a voyage, read only: each port with its arrival and departure.
    /// </summary>
    public class VoyagePeriodWindow : Window
    {
        public VoyagePeriodWindow(IEnumerable<VoyagePortItem> ports)
        {
            var grid = new Grid { Margin = new Thickness(8) };
            // Three auto-width columns hold the port name, the arrival and the departure.
            for (int column = 0; column < 3; column++)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            int row = 0;
            // Ports without a Port are skipped and get no row, and an empty list leaves an empty
            // grid.
            foreach (var port in ports.Where(port => port.Port != null))
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                AddCell(grid, row, 0, port.PortName_DisplayText);
                // A missing time gives null text and so an empty cell; "g" is the short date and
                // short time in the current culture.
                AddCell(grid, row, 1, port.Arrival?.ToString("g"));
                AddCell(grid, row, 2, port.Departure?.ToString("g"));
                row++;
            }

            Content = grid;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Places one text cell at the given row and column with a small margin.
        /// </summary>
        private static void AddCell(Grid grid, int row, int column, string text)
        {
            var cell = new TextBlock { Text = text, Margin = new Thickness(4, 2, 4, 2) };
            Grid.SetRow(cell, row);
            Grid.SetColumn(cell, column);
            grid.Children.Add(cell);
        }
    }
}
