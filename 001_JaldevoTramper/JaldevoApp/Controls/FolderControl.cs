using System;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A folder tree whose commands (add, rename, delete, move, copy, select) are raised as events:
    /// it lists <see cref="CurrentFoldertPool" />, a choice sets <see cref="SelectedFolder" />, and
    /// its menu adds, renames and deletes.
    /// </summary>
    public class FolderControl : UserControl
    {
        private readonly ListBox lbFolders = new ListBox { DisplayMemberPath = nameof(Jaldevo.App.Data.Folder.Name) };
        private System.Collections.ObjectModel.ObservableCollection<Jaldevo.App.Data.Folder> currentFoldertPool;

        public FolderControl()
        {
            CurrentFoldertPool = new System.Collections.ObjectModel.ObservableCollection<Jaldevo.App.Data.Folder>();
            lbFolders.SelectionChanged += (sender, e) =>
            {
                SelectedFolder = (lbFolders.SelectedItem as Jaldevo.App.Data.Folder)?.Id;
                OnSelect();
            };
            lbFolders.ContextMenu = new ContextMenu
            {
                Items =
                {
                    CreateMenuItem(nameof(Add), OnAdd),
                    CreateMenuItem(nameof(Rename), OnRename),
                    CreateMenuItem("Delete", OnDelete),
                },
            };
            Content = lbFolders;
        }

        private static MenuItem CreateMenuItem(string header, Action action)
        {
            var item = new MenuItem { Header = header };
            item.Click += (sender, e) => action();
            return item;
        }

        public event EventHandler Add;

        public event EventHandler AddEvent;

        public event EventHandler CustomAddEvent;

        public event EventHandler Rename;

        public event EventHandler RenameEvent;

        public event EventHandler DeleteEvent;

        public event EventHandler MoveFolderEvent;

        public event EventHandler CopyFolderEvent;

        public event EventHandler SelectEvent;

        public event EventHandler DroppedOverFolder;

        public event EventHandler CustomMenuClick;

        public event EventHandler<Jaldevo.App.Data.Folder> CustomDeleteEvent;

        protected void OnAdd()
        {
            Add?.Invoke(this, EventArgs.Empty);
            AddEvent?.Invoke(this, EventArgs.Empty);
            CustomAddEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnRename()
        {
            Rename?.Invoke(this, EventArgs.Empty);
            RenameEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnDelete() => DeleteEvent?.Invoke(this, EventArgs.Empty);

        protected void OnCustomDelete(Jaldevo.App.Data.Folder folder) => CustomDeleteEvent?.Invoke(this, folder);

        protected void OnMoveFolder() => MoveFolderEvent?.Invoke(this, EventArgs.Empty);

        protected void OnCopyFolder() => CopyFolderEvent?.Invoke(this, EventArgs.Empty);

        protected void OnSelect() => SelectEvent?.Invoke(this, EventArgs.Empty);

        protected void OnDroppedOverFolder() => DroppedOverFolder?.Invoke(this, EventArgs.Empty);

        protected void OnCustomMenuClick() => CustomMenuClick?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The id of the folder selected in the tree.
        /// </summary>
        public int? SelectedFolder { get; set; }

        /// <summary>
        /// The folders the tree shows.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.App.Data.Folder> CurrentFoldertPool
        {
            get => currentFoldertPool;
            set
            {
                currentFoldertPool = value;
                lbFolders.ItemsSource = value;
            }
        }

        /// <summary>
        /// The items the folder menu adds to its own.
        /// </summary>
        public object CustomMenuItems { get; set; }
    }
}
