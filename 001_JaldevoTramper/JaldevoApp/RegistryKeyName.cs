namespace Jaldevo.App
{
    /// <summary>
    /// The names of the values the program keeps under its registry key.
    /// </summary>
    public static class RegistryKeyName
    {
        public const string BasicCurrency = nameof(BasicCurrency);
    }
}
