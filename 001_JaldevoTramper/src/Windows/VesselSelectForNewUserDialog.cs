/*
 * Builds this dialog entirely in code. The vessel list view model becomes the DataContext, the
 * application's main window becomes the owner, and a right-aligned OK and Cancel row becomes the
 * content. OK sets DialogResult to true. Cancel is the IsCancel button, so it and Escape close the
 * dialog with false.
 */
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Asks a new user to choose the vessels of the vessel list.
    /// </summary>
    public class VesselSelectForNewUserDialog : BaseWindow
    {
        public VesselSelectForNewUserDialog(VesselListVM viewModel)
        {
            DataContext = viewModel;
            Owner = Application.Current.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SizeToContent = SizeToContent.WidthAndHeight;

            // The button captions come from the enum member names, so they read "OK" and "Cancel"
            // whatever the language.
            var ok = new Button { Content = nameof(MessageBoxResult.OK), IsDefault = true, MinWidth = 80, Margin = new Thickness(4) };
            ok.Click += (sender, e) => DialogResult = true;
            var cancel = new Button { Content = nameof(MessageBoxResult.Cancel), IsCancel = true, MinWidth = 80, Margin = new Thickness(4) };
            Content = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Children = { ok, cancel } };
        }
    }
}
