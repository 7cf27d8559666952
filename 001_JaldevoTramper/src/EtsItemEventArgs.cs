/*
 * Routed event arguments that carry an EuEtsViewItem and a point; handlers can reassign both
 * properties.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System.Windows;

public class EtsItemEventArgs : RoutedEventArgs
{
    public EuEtsViewItem Item { get; set; }
    public Point VisiblePoint { get; set; }

    public EtsItemEventArgs(EuEtsViewItem item, Point visiblePoint)
    {
        this.Item = item;
        this.VisiblePoint = visiblePoint;
    }
}
