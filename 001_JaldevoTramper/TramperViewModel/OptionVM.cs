using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The option dialog: the user's options and the page shown.
    /// </summary>
    public class OptionVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public OptionDialogType OptionDialogType { get; private set; }
        public UserOptionData UserOptionData { get; private set; } = new UserOptionData();
        public NetworkOptionSetting NetworkOptionSetting { get; } = new NetworkOptionSetting();

        /// <summary>
        /// A null type keeps the first page (General).
        /// </summary>
        public void SetOptionDialogType(OptionDialogType? type)
        {
            OptionDialogType = type ?? OptionDialogType.General;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(OptionDialogType)));
        }

        /// <summary>
        /// No option store is rebuilt, so the options stay as the dialog holds them.
        /// </summary>
        public void SaveUserOption()
        {
        }
    }
}
