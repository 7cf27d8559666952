using System.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The view models the whole program shares.
    /// </summary>
    public class AppViewModel
    {
        public AppViewModel()
        {
            // The portal's option item asks its view model for the option dialog; it opens here,
            // over the main window, on the page asked for.
            Portal.OptionDialogRequested += (sender, page) => OptionDialog.ShowDialog(Application.Current.MainWindow, page as OptionDialogType?);
        }

        public static AppViewModel Current { get; } = new AppViewModel();

        public PortalVM Portal { get; } = new PortalVM();
    }
}
