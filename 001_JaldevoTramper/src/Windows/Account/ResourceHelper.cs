namespace Jaldevo.Tramper.Helpers
{
    /// <summary>
    /// Texts of the application's resources; a key with no text reads as itself.
    /// </summary>
    public static class ResourceHelper
    {
        public static string GetString(string key) => ResourceLookup.Lookup(key);
    }
}
