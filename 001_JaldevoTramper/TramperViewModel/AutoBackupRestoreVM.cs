using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The list of workbook backups that can be restored.
    /// </summary>
    public class AutoBackupRestoreVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<AutoBackupViewItem> Items { get; } = new ObservableCollection<AutoBackupViewItem>();

        public int BackupFileCount => Items.Count;

        /// <summary>
        /// Whether the list has been edited since it was shown.
        /// </summary>
        public bool IsDataEditing { get; private set; }

        /// <summary>
        /// Deletes the backup's file and takes it off the list.
        /// </summary>
        public void DeleteBackupFile(AutoBackupViewItem item)
        {
            if (item.FilePath != null && File.Exists(item.FilePath))
                File.Delete(item.FilePath);

            Items.Remove(item);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BackupFileCount)));
        }

        public void CancelDataEdit()
        {
            IsDataEditing = false;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDataEditing)));
        }
    }
}
