/*
 * Event argument types for the voyage bunker simulator. The routed event arguments pair a voyage
 * port view item with a point on screen. The plain event arguments pair the same kind of item with
 * an optional number, for example an edited value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

public class VoyagePortPointEventArgs : RoutedEventArgs {
    /// <summary>
    /// The port
    /// </summary>
    public VoyageBunkerSimulatorPortViewItem Item { get; set; }
    public Point VisiblePoint { get; set; }

    /// <summary>
    /// Constructs a <see cref="VoyagePortPointEventArgs"/> object
    /// </summary>
    /// <param name="item">The item</param>
    /// <param name="visiblePoint">The visible position</param>
    public VoyagePortPointEventArgs(VoyageBunkerSimulatorPortViewItem item, Point visiblePoint) {
        Item = item;
        VisiblePoint = visiblePoint;
    }
}

public class VoyagePortValueEventArgs : EventArgs {
    public VoyageBunkerSimulatorPortViewItem Item { get; set; }
    /// <summary>
    /// Nullable, so a raised event may carry no number and handlers must check HasValue.
    /// </summary>
    public double? Value { get; set; }

    public VoyagePortValueEventArgs(VoyageBunkerSimulatorPortViewItem item, double? value) {
        Item = item;
        Value = value;
    }
}
