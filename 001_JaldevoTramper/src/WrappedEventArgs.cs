/*
 * Wraps another EventArgs in HandledEventArgs so a handler can set Handled; the parameterless
 * constructor leaves InnerArgs null.
 */
using System;
using System.ComponentModel;
using System.Windows;

public partial class WrappedEventArgs : HandledEventArgs
{
    public EventArgs InnerArgs { get; set; }
    public WrappedEventArgs() : base() { }
    public WrappedEventArgs(EventArgs eventArgs) : base()
    {
        this.InnerArgs = eventArgs;
    }
}
