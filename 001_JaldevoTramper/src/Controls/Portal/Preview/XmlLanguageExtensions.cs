using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// The texts of the previews' messages in the control's language: a key is looked up in the
    /// application's resources and shown as it is when there is no such resource.
    /// </summary>
    public static class XmlLanguageExtensions
    {
        public static string Get(this XmlLanguage language, string key) => ResourceLookup.Lookup(key);

        public static string GetMessage(this XmlLanguage language, string key) => ResourceLookup.Lookup(key);
    }
}
