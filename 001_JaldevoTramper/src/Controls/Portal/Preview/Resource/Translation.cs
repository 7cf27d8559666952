namespace Jaldevo.Tramper.Controls.Portal.Preview.Resource
{
    /// <summary>
    /// The texts of message keys: a key is looked up in the application's resources and shown as it
    /// is when there is no such resource.
    /// </summary>
    public static class Translation
    {
        public static Lookup Dictionary { get; } = new Lookup();

        public class Lookup
        {
            public string this[string key] => ResourceLookup.Lookup(key);
        }
    }
}
