/*
 * Holds one shared language service whose view model exposes the application names.
 */
namespace Jaldevo.Tramper.Helpers.Localization
{
    /// <summary>
    /// The application's current language.
    /// </summary>
    public class ApplicationLanguageService
    {
        /// <summary>
        /// Created once, so every caller shares this instance and its ViewModel.
        /// </summary>
        public static ApplicationLanguageService Current { get; } = new ApplicationLanguageService();

        public ApplicationLanguageViewModel ViewModel { get; } = new ApplicationLanguageViewModel();
    }
}
