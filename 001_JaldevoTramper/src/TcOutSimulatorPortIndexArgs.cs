/*
 * Defines two argument types around a TimeCharterOutBunkerSimulatorPortViewItem: a routed one that
 * adds a visible point, and a plain one that adds a nullable double value. Every property has a
 * public setter, so handlers can change it.
 */
using Jaldevo.Tramper.ViewModel.TcOut;
using System;
using System.Windows;

public class TimeCharterItemEventArgs : RoutedEventArgs
{
    public TimeCharterOutBunkerSimulatorPortViewItem Item { get; set; }
    public Point VisiblePoint { get; set; }

    public TimeCharterItemEventArgs(TimeCharterOutBunkerSimulatorPortViewItem item, Point visiblePoint)
    {
        this.Item = item;
        this.VisiblePoint = visiblePoint;
    }
}

public class TimeCharterValueEventArgs : EventArgs
{
    public TimeCharterOutBunkerSimulatorPortViewItem Item { get; set; }

    /// <summary>
    /// Null stands for no value; the constructor stores null as it is given.
    /// </summary>
    public double? Value { get; set; }

    public TimeCharterValueEventArgs(TimeCharterOutBunkerSimulatorPortViewItem item, double? value)
    {
        this.Item = item;
        this.Value = value;
    }
}
