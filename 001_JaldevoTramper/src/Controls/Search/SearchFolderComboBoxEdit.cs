using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// A combo box that picks the folder a portal search is limited to: an entry for all folders
    /// (no folder), then the folders it is given, listed as the sheet type box lists its types.
    /// </summary>
    public class SearchFolderComboBoxEdit : ComboBoxEdit
    {
        public static readonly DependencyProperty SelectedFolderIdProperty = DependencyProperty.Register(
            nameof(SelectedFolderId), typeof(int?), typeof(SearchFolderComboBoxEdit),
            new PropertyMetadata(null, (d, e) => ((SearchFolderComboBoxEdit)d).SelectedFolderIdChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue))));

        public int? SelectedFolderId
        {
            get => (int?)GetValue(SelectedFolderIdProperty);
            set => SetValue(SelectedFolderIdProperty, value);
        }

        public event EditValueChangedEventHandler SelectedFolderIdChanged;

        public static readonly DependencyProperty FoldersProperty = DependencyProperty.Register(
            nameof(Folders), typeof(IEnumerable<Folder>), typeof(SearchFolderComboBoxEdit),
            new PropertyMetadata(null, (d, e) => ((SearchFolderComboBoxEdit)d).ChangeFolders(e.OldValue as INotifyCollectionChanged, e.NewValue as INotifyCollectionChanged)));

        /// <summary>
        /// The folders listed after the all-folders entry; a list that tells of its changes (the
        /// folder tab's, which each load fills again) is listed again on each change.
        /// </summary>
        public IEnumerable<Folder> Folders
        {
            get => (IEnumerable<Folder>)GetValue(FoldersProperty);
            set => SetValue(FoldersProperty, value);
        }

        /// <summary>
        /// Set while the items are listed again, so the selection made then is not taken as a pick.
        /// </summary>
        private bool isChangingItems;

        public SearchFolderComboBoxEdit()
        {
            DisplayMember = "Item1";
            RefreshItems();
        }

        private void ChangeFolders(INotifyCollectionChanged oldFolders, INotifyCollectionChanged newFolders)
        {
            if (oldFolders != null)
                oldFolders.CollectionChanged -= Folders_CollectionChanged;
            if (newFolders != null)
                newFolders.CollectionChanged += Folders_CollectionChanged;
            RefreshItems();
        }

        /// <summary>
        /// Set while a listing of the folders is waiting to run.
        /// </summary>
        private bool isRefreshQueued;

        /// <summary>
        /// Lists the folders again once the change is done, never inside it: a pick loads the list,
        /// whose folders are then cleared and filled again while the box is still in its own
        /// selection change. One listing serves all the changes of a load.
        /// </summary>
        private void Folders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (isRefreshQueued)
                return;
            isRefreshQueued = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                isRefreshQueued = false;
                RefreshItems();
            }));
        }

        /// <summary>
        /// Lists the all-folders entry ("모두", as the sheet type box names its own) and the
        /// folders, and shows the picked folder's entry again (all, while it is not listed).
        /// </summary>
        private void RefreshItems()
        {
            var items = new List<Tuple<string, int?>> { new Tuple<string, int?>("모두", null) };
            items.AddRange((Folders ?? Enumerable.Empty<Folder>()).Select(folder => new Tuple<string, int?>(folder.Name, folder.Id)));
            isChangingItems = true;
            try
            {
                ItemsSource = items;
                SelectedItem = items.FirstOrDefault(item => item.Item2 == SelectedFolderId) ?? items[0];
            }
            finally
            {
                isChangingItems = false;
            }
        }

        /// <summary>
        /// A picked entry becomes the selected folder id, which tells of its change: the folder's
        /// id, or null for all folders.
        /// </summary>
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            if (!isChangingItems && newValue is Tuple<string, int?> item)
                SelectedFolderId = item.Item2;
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
