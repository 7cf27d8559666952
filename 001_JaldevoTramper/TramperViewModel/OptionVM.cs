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
        /// <summary>
        /// The running options are read first, so that they hold what the program started with;
        /// the dialog edits the user's saved options.
        /// </summary>
        public OptionVM()
        {
            _ = UserOptionData.Current;
            UserOptionData = UserOptionData.Read();
        }

        public UserOptionData UserOptionData { get; private set; }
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
        /// Keeps the edited options in the local settings and gives them to the running program;
        /// the view model then holds the running options, whose restart items keep their values
        /// until the next start.
        /// </summary>
        public void SaveUserOption()
        {
            UserOptionData.Save();
            UserOptionData.ApplyTo(UserOptionData.Current);
            UserOptionData = UserOptionData.Current;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UserOptionData)));
        }
    }
}
