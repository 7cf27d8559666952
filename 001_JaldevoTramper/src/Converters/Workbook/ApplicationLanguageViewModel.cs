/*
 * Carries one ApplicationNames instance, created with the view model and never replaced.
 */
namespace Jaldevo.Tramper.Helpers.Localization
{
    public class ApplicationLanguageViewModel
    {
        public ApplicationNames AppNames { get; } = new ApplicationNames();
    }
}
