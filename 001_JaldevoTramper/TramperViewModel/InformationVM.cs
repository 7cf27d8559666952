using System.ComponentModel;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The portal's information tab: connection and version details.
    /// </summary>
    public class InformationVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the bindings to read every property again.
        /// </summary>
        public void RefreshCommand(object parameter)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// The subscription is held by the licence server, which is not rebuilt: no subscription is
        /// ever found.
        /// </summary>
        public bool IsSubscribe() => false;

        /// <summary>
        /// The trial (experience version) is granted by the licence server, which is not rebuilt:
        /// the request is always refused.
        /// </summary>
        public Result<int> EnableExperienceVersion() => new Result<int>(nameof(EnableExperienceVersion));
    }
}
