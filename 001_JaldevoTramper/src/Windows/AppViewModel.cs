using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The view models the whole program shares.
    /// </summary>
    public class AppViewModel
    {
        public static AppViewModel Current { get; } = new AppViewModel();

        public PortalVM Portal { get; } = new PortalVM();
    }
}
