using System;

public partial class WrappedEventArgs
{
    /// <summary>
    /// The event args that are wrapped.
    /// </summary>
    public EventArgs OriginalEventArgs => InnerArgs;

    public EventArgs EventArgs => InnerArgs;
}
