using System;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Utilities.Portal
{
    /// <summary>
    /// Gives the text of a XAML label. No translation table is kept, so the text is shown as written.
    /// </summary>
    public class LocalizeExtension : MarkupExtension
    {
        public LocalizeExtension(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) => Text;
    }
}
