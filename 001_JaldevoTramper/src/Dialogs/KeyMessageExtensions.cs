namespace Jaldevo.Tramper.Dialogs;

public static class KeyMessageExtensions
{
    /// <summary>
    /// The message that the resource key stands for (the key itself when no resource has it),
    /// filled with the arguments when there are any.
    /// </summary>
    public static string GetKeyMessage(this string keyMessage, params object[] args)
    {
        var message = ResourceLookup.Lookup(keyMessage);
        return args == null || args.Length == 0 ? message : string.Format(message, args);
    }
}
