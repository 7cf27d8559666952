using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The translation key prefix (<see cref="Tag" />) of an element's texts.
    /// </summary>
    public class LocalizationTranslation : DependencyObject
    {
        public string Tag { get; set; }
    }
}
