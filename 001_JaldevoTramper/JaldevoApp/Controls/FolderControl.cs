using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Jaldevo.App.Data;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A folder tree whose commands (add, rename, delete, move, copy, select) are raised as events:
    /// it lists <see cref="CurrentFoldertPool" />, a choice sets <see cref="SelectedFolder" />, its
    /// menu adds, renames (the name is typed in place) and deletes. Rows dragged from a list onto a
    /// folder raise DroppedOverFolder and then make that folder the selected one; a folder dragged
    /// onto another raises MoveFolderEvent (CopyFolderEvent with the control key) while
    /// <see cref="SelectedFolder" /> is the folder dropped on.
    /// </summary>
    public class FolderControl : UserControl
    {
        private readonly ListBox lbFolders = new ListBox { DisplayMemberPath = nameof(Folder.Name), AllowDrop = true };
        private readonly TextBox teName = new TextBox { Visibility = Visibility.Collapsed };
        private System.Collections.ObjectModel.ObservableCollection<Folder> currentFoldertPool;
        private int? selectedFolder;
        private bool quiet;
        private Point? dragStart;
        private Folder renaming;

        public FolderControl()
        {
            CurrentFoldertPool = new System.Collections.ObjectModel.ObservableCollection<Folder>();
            lbFolders.SelectionChanged += LbFolders_SelectionChanged;
            lbFolders.PreviewMouseLeftButtonDown += (sender, e) => dragStart = e.GetPosition(lbFolders);
            lbFolders.PreviewMouseMove += LbFolders_PreviewMouseMove;
            lbFolders.DragOver += LbFolders_DragOver;
            lbFolders.Drop += LbFolders_Drop;
            lbFolders.ContextMenu = new ContextMenu
            {
                Items =
                {
                    CreateMenuItem(nameof(Add), OnAdd),
                    CreateMenuItem(nameof(Rename), BeginRename),
                    CreateMenuItem("Delete", OnDelete),
                },
            };
            teName.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Enter || e.Key == Key.Escape)
                {
                    EndRename(e.Key == Key.Enter);
                    e.Handled = true;
                }
            };
            teName.LostKeyboardFocus += (sender, e) => EndRename(true);
            var panel = new DockPanel();
            DockPanel.SetDock(teName, Dock.Top);
            panel.Children.Add(teName);
            panel.Children.Add(lbFolders);
            Content = panel;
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

        public event EventHandler<Folder> CustomDeleteEvent;

        protected void OnAdd()
        {
            Add?.Invoke(this, EventArgs.Empty);
            AddEvent?.Invoke(this, EventArgs.Empty);
            CustomAddEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised once the selected folder holds the name typed for it.
        /// </summary>
        protected void OnRename()
        {
            Rename?.Invoke(this, EventArgs.Empty);
            RenameEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnDelete()
        {
            DeleteEvent?.Invoke(this, EventArgs.Empty);
            if (lbFolders.SelectedItem is Folder folder)
                OnCustomDelete(folder);
        }

        protected void OnCustomDelete(Folder folder) => CustomDeleteEvent?.Invoke(this, folder);

        protected void OnMoveFolder() => MoveFolderEvent?.Invoke(this, EventArgs.Empty);

        protected void OnCopyFolder() => CopyFolderEvent?.Invoke(this, EventArgs.Empty);

        protected void OnSelect() => SelectEvent?.Invoke(this, EventArgs.Empty);

        protected void OnDroppedOverFolder() => DroppedOverFolder?.Invoke(this, EventArgs.Empty);

        protected void OnCustomMenuClick() => CustomMenuClick?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The id of the folder selected in the tree; null when the folders no longer hold it.
        /// </summary>
        public int? SelectedFolder
        {
            get => selectedFolder is int id && currentFoldertPool?.ById(id) == null ? null : selectedFolder;
            set => selectedFolder = value;
        }

        /// <summary>
        /// The folders the tree shows.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Folder> CurrentFoldertPool
        {
            get => currentFoldertPool;
            set
            {
                if (currentFoldertPool != null)
                    currentFoldertPool.CollectionChanged -= CurrentFoldertPool_CollectionChanged;
                currentFoldertPool = value;
                lbFolders.ItemsSource = value;
                if (value != null)
                    value.CollectionChanged += CurrentFoldertPool_CollectionChanged;
            }
        }

        /// <summary>
        /// The items the folder menu adds to its own.
        /// </summary>
        public object CustomMenuItems { get; set; }

        /// <summary>
        /// A folder chosen is raised; a list that reads its folders again takes the selection away
        /// for a moment, which is no choice: the folder stays selected and is selected again below.
        /// </summary>
        private void LbFolders_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbFolders.SelectedItem is Folder folder)
                selectedFolder = folder.Id;
            else if (e.RemovedItems.Count > 0 && e.RemovedItems[0] is Folder removed && currentFoldertPool?.Contains(removed) == true)
                selectedFolder = null;
            else
                return;

            if (!quiet)
                OnSelect();
        }

        private void CurrentFoldertPool_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (lbFolders.SelectedItem == null && selectedFolder is int id && e.NewItems != null)
            {
                foreach (Folder folder in e.NewItems)
                {
                    if (folder?.Id == id)
                        SelectQuietly(folder.Id);
                }
            }
        }

        /// <summary>
        /// Shows the folder of the id as the selected one without raising its choice.
        /// </summary>
        private void SelectQuietly(int? folderId)
        {
            selectedFolder = folderId;
            var folder = folderId is int id ? currentFoldertPool?.ById(id) : null;
            if (folder != null && !lbFolders.Items.Contains(folder))
            {
                Dispatcher.BeginInvoke(new Action(() => SelectQuietly(folderId)), DispatcherPriority.Background);
                return;
            }

            quiet = true;
            try
            {
                lbFolders.SelectedItem = folder;
            }
            finally
            {
                quiet = false;
            }
        }

        #region Drag and drop

        /// <summary>
        /// The folder of the tree's row under the element, or null beside the rows.
        /// </summary>
        private Folder FolderAt(DependencyObject element) =>
            element != null && ItemsControl.ContainerFromElement(lbFolders, element) is ListBoxItem item ? lbFolders.ItemContainerGenerator.ItemFromContainer(item) as Folder : null;

        /// <summary>
        /// A folder pressed and dragged is dragged onto another folder (or beside the folders).
        /// </summary>
        private void LbFolders_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed || !(dragStart is Point start) || renaming != null)
                return;

            var offset = e.GetPosition(lbFolders) - start;
            if (Math.Abs(offset.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(offset.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            dragStart = null;
            if (FolderAt(e.OriginalSource as DependencyObject) is Folder folder)
                DragDrop.DoDragDrop(lbFolders, new DataObject(typeof(Folder), folder), DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LbFolders_DragOver(object sender, DragEventArgs e)
        {
            var isFolder = e.Data.GetDataPresent(typeof(Folder));
            var canDrop = isFolder || (!e.Data.GetDataPresent(DataFormats.FileDrop) && FolderAt(e.OriginalSource as DependencyObject) != null);
            e.Effects = !canDrop ? DragDropEffects.None : (Keyboard.Modifiers & ModifierKeys.Control) != 0 ? DragDropEffects.Copy : DragDropEffects.Move;
            e.Handled = true;
        }

        private void LbFolders_Drop(object sender, DragEventArgs e)
        {
            var target = FolderAt(e.OriginalSource as DependencyObject);
            var isCopy = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            if (e.Data.GetData(typeof(Folder)) is Folder folder)
                DropFolder(folder, target, isCopy);
            else if (target != null && !e.Data.GetDataPresent(DataFormats.FileDrop))
                DropRows(target);
            e.Handled = true;
        }

        /// <summary>
        /// Rows of the list dropped on the folder: the list is told the folder and moves or copies
        /// its selected rows there (it reads the control key itself); then the folder becomes the
        /// selected one, so that the list shows it.
        /// </summary>
        private void DropRows(Folder target)
        {
            TellDropTarget(target.Id);
            OnDroppedOverFolder();
            lbFolders.SelectedItem = currentFoldertPool?.ById(target.Id);
        }

        /// <summary>
        /// A folder dropped on another (on none: the top): while the move or copy is raised the
        /// folder dropped on is <see cref="SelectedFolder" />, and the list still has the dragged
        /// folder selected; the dragged folder stays the selected one.
        /// </summary>
        private void DropFolder(Folder folder, Folder target, bool isCopy)
        {
            if (target?.Id == folder.Id)
                return;

            TellDropTarget(target?.Id);
            selectedFolder = target?.Id;
            try
            {
                if (isCopy)
                    OnCopyFolder();
                else
                    OnMoveFolder();
            }
            finally
            {
                SelectQuietly(folder.Id);
            }
        }

        private void TellDropTarget(int? folderId)
        {
            if (DataContext is IFolderDropTarget list)
                list.DropFolderId = folderId;
        }

        #endregion

        #region Rename

        /// <summary>
        /// The selected folder's name is typed in the box above the folders.
        /// </summary>
        private void BeginRename()
        {
            if (!(lbFolders.SelectedItem is Folder folder))
                return;

            renaming = folder;
            teName.Text = folder.Name;
            teName.Visibility = Visibility.Visible;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                teName.Focus();
                teName.SelectAll();
            }), DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Enter (or leaving the box) gives the folder the name typed and raises the rename; Escape,
        /// or a name left empty or unchanged, keeps the old one.
        /// </summary>
        private void EndRename(bool accept)
        {
            var folder = renaming;
            if (folder == null)
                return;

            renaming = null;
            teName.Visibility = Visibility.Collapsed;
            var name = teName.Text?.Trim();
            if (!accept || string.IsNullOrEmpty(name) || name == folder.Name)
                return;

            folder.Name = name;
            quiet = true;
            try
            {
                lbFolders.Items.Refresh();
            }
            finally
            {
                quiet = false;
            }
            SelectQuietly(folder.Id);
            OnRename();
        }

        #endregion
    }
}
