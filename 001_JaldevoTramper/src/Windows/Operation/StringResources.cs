namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Message keys of the operation windows. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class StringResources
    {
        public static string M029_HasChanged => nameof(M029_HasChanged);
    }
}
