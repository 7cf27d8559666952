using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchMultiFolderComboBoxEdit
    {
        private void RefreshItems(IEnumerable<Folder> folders, IEnumerable<int> selectedFolderIds, Folder allFolder, bool allowSelectAllFolder)
        {
            isChanging = true;
            try
            {
                var items = folders?.ToList() ?? new List<Folder>();
                if (allowSelectAllFolder && allFolder != null && !items.Contains(allFolder))
                {
                    items.Insert(0, allFolder);
                }

                ItemsSource = items;
                var ids = selectedFolderIds?.ToList() ?? new List<int>();
                EditValue = items.Where(folder => ids.Contains(folder.Id)).Cast<object>().ToList();
            }
            finally
            {
                isChanging = false;
            }
        }
    }
}
