/*
 * Fills the folder combo box and sets which entries are ticked. RefreshItems rebuilds the list,
 * putting the optional all-folders entry first, and ticks items by folder id. SelectAllItems and
 * UnselectAllItems tick or untick every entry in comboBoxItems.
 */
using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper
{
    namespace Controls.Search
    {
        public partial class SearchMultiFolderComboBoxEdit
        {
            /// <summary>
            /// Lists the folders, the all-folders entry first when it may be picked, and ticks the
            /// folders whose ids are selected.
            /// </summary>
            private void RefreshItems(IEnumerable<Folder> folders, IEnumerable<int> selectedFolderIds, Folder allFolder, bool allowSelectAllFolder)
            {
                // isChanging stays true across both the rebuild and the ticking pass, and the
                // finally block clears it even when either step throws.
                isChanging = true;
                try
                {
                    var items = new List<Folder>();
                    if (allFolder != null && allowSelectAllFolder)
                    {
                        items.Add(allFolder);
                    }

                    if (folders != null)
                    {
                        items.AddRange(folders);
                    }

                    ItemsSource = items;

                    // Null ids tick nothing. The ids are copied to a list once, so with ids 3 and
                    // 7 and folders 3, 5 and 7, folders 3 and 7 end up ticked. The all-folders
                    // entry is ticked only if its Id is in the list.
                    var selectedIds = selectedFolderIds?.ToList() ?? new List<int>();
                    foreach (var item in comboBoxItems)
                    {
                        item.IsSelected = item.Content is Folder folder && selectedIds.Contains(folder.Id);
                    }
                }
                finally
                {
                    isChanging = false;
                }
            }

            private void SelectAllItems()
            {
                foreach (var item in comboBoxItems)
                {
                    item.IsSelected = true;
                }
            }

            private void UnselectAllItems()
            {
                foreach (var item in comboBoxItems)
                {
                    item.IsSelected = false;
                }
            }
        }
    }
}
