using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Holds the <see cref="LocalizationTranslation" /> of an element.
    /// </summary>
    public static class LocalizationHelper
    {
        public static readonly DependencyProperty TranslationProperty = DependencyProperty.RegisterAttached(
            "Translation", typeof(LocalizationTranslation), typeof(LocalizationHelper), new PropertyMetadata(null));

        public static LocalizationTranslation GetTranslation(DependencyObject element) => (LocalizationTranslation)element.GetValue(TranslationProperty);

        public static void SetTranslation(DependencyObject element, LocalizationTranslation value) => element.SetValue(TranslationProperty, value);
    }
}
