/*
 * Builds the dialog entirely in code as a two-column grid. Each AddRow call appends an Auto-height
 * row with a label in column 0 and a value in column 1. One more row then holds an OK button
 * spanning both columns. The window sizes to its content, can't be resized, and is positioned last
 * from windowPosition.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Shows the name, file, open mode and sheets of an estimation workbook.
    /// </summary>
    public class WorkbookInfoDialog : BaseWindow
    {
        public WorkbookInfoDialog(WorkbookVM workbook, WindowPosition windowPosition)
        {
            Title = "Workbook Information";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;

            var grid = new Grid { Margin = new Thickness(12) };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            AddRow(grid, "Name", workbook.WorkbookName);
            AddRow(grid, "File", workbook.FileName);
            AddRow(grid, "Mode", workbook.OpenType.ToString());
            // Sheet names are joined in SheetVMs order: sheets A, B and C show as "A, B, C", and
            // no sheets give an empty value.
            AddRow(grid, "Sheets", string.Join(", ", workbook.SheetVMs.Select(sheet => sheet.Name)));

            // IsDefault and IsCancel are both set, so Enter or Escape clicks this button, and its
            // handler closes the window.
            var ok = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
            ok.Click += (sender, e) => Close();
            Grid.SetRow(ok, grid.RowDefinitions.Count);
            Grid.SetColumnSpan(ok, 2);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.Children.Add(ok);

            Content = grid;
            this.SetWindowPosition(windowPosition);
        }

        private static void AddRow(Grid grid, string label, string value)
        {
            // The index is taken before the definition is added, so successive calls fill rows 0,
            // 1, 2, 3 in call order.
            int row = grid.RowDefinitions.Count;
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var labelBlock = new TextBlock { Text = label, Margin = new Thickness(0, 2, 12, 2) };
            // A null value shows as empty text instead of leaving the block unset.
            var valueBlock = new TextBlock { Text = value ?? string.Empty, Margin = new Thickness(0, 2, 0, 2) };
            Grid.SetRow(labelBlock, row);
            Grid.SetRow(valueBlock, row);
            Grid.SetColumn(valueBlock, 1);
            grid.Children.Add(labelBlock);
            grid.Children.Add(valueBlock);
        }
    }
}
