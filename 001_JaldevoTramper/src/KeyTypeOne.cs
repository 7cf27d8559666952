using System;

/// <summary>
/// An error whose wording StringTable.Translate looks up by its type name, filled with its
/// arguments.
/// </summary>
public class KeyTypeOne : Exception
{
    public KeyTypeOne(string message, params object[] arguments) : base(message)
    {
        Arguments = arguments;
    }

    public object[] Arguments { get; }
}
