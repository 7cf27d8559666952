using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The voyage summary of an operation workbook on screen: its vessel (the DataContext is a
    /// VoyageSummaryVM; the full summary is printed by VoyageSummaryReport).
    /// </summary>
    public class VoyageSummaryControl : UserControl
    {
        public VoyageSummaryControl()
        {
            var vesselName = new TextBlock { Margin = new Thickness(8), FontWeight = FontWeights.Bold };
            vesselName.SetBinding(TextBlock.TextProperty, new Binding("Vessel.Name"));
            Content = new StackPanel { Children = { vesselName } };
            Width = 700;
        }
    }
}
