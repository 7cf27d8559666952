using System;
using System.Windows.Markup;

namespace Jaldevo.App.Markup.Extensions
{
    /// <summary>
    /// The text of a translation key, followed by <see cref="Suffix" />. No translation table is loaded here, so the text is the key.
    /// </summary>
    public class LocalizingExtension : MarkupExtension
    {
        public LocalizingExtension()
        {
        }

        public LocalizingExtension(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Suffix { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) => Key + Suffix;
    }
}
