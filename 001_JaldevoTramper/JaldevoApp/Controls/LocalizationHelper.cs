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

        /// <summary>
        /// The localized text of <paramref name="key" /> from the application's resources; the key itself when none holds it.
        /// </summary>
        public static string GetString(string key) => Application.Current?.TryFindResource(key) as string ?? key;
    }
}
