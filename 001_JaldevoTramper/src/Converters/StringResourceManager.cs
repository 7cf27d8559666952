using System.Windows;

namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// Looks up a string resource of the application by its key; a key with no resource is given back as it is.
    /// </summary>
    public class StringResourceManager
    {
        public static StringResourceManager Instance { get; } = new StringResourceManager();

        public string GetString(string key)
        {
            return Application.Current?.TryFindResource(key) as string ?? key;
        }
    }
}
