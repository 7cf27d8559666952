using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal window's own state and requests.
    /// </summary>
    public class PortalVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when the option dialog is asked for; the portal window opens it.
        /// </summary>
        public event EventHandler<object> OptionDialogRequested;

        public void InvokeOptionDialog(object parameter)
        {
            OptionDialogRequested?.Invoke(this, parameter);
        }
    }
}
