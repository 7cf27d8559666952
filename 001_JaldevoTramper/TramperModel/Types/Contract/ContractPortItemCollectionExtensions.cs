using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Contract
{
    public static class ContractPortItemCollectionExtensions
    {
        /// <summary>
        /// Whether the item heads a run of linked ports: it is not linked upward and the port below it is.
        /// </summary>
        public static bool IsTopLinked(this ObservableCollection<ContractPortItem> items, ContractPortItem item)
        {
            var index = items.IndexOf(item);
            if (index < 0 || item.IsLinked || index + 1 >= items.Count)
                return false;
            return items[index + 1].IsLinked;
        }
    }
}
