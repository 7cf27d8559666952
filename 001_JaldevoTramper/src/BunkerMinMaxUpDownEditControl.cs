/*
 * Event argument types for the time-charter bunker simulator. The routed event arguments carry a
 * port view item and a point on screen. The plain event arguments carry the same kind of item with
 * an optional number.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

public class TimeCharterPortPointEventArgs : RoutedEventArgs {
    /// <summary>
    /// The port
    /// </summary>
    public TimeCharterBunkerSimulatorPortViewItem Item { get; set; }
    public Point VisiblePoint { get; set; }

    /// <summary>
    /// Constructs a <see cref="TimeCharterPortPointEventArgs"/> object
    /// </summary>
    /// <param name="item">The item</param>
    /// <param name="visiblePoint">The visible position</param>
    public TimeCharterPortPointEventArgs(TimeCharterBunkerSimulatorPortViewItem item, Point visiblePoint) {
        Item = item;
        VisiblePoint = visiblePoint;
    }
}

public class TimeCharterPortValueEventArgs : EventArgs {
    public TimeCharterBunkerSimulatorPortViewItem Item { get; set; }
    /// <summary>
    /// Nullable, so handlers must allow for an event that carries no number.
    /// </summary>
    public double? Value { get; set; }

    public TimeCharterPortValueEventArgs(TimeCharterBunkerSimulatorPortViewItem item, double? value) {
        Item = item;
        Value = value;
    }
}
