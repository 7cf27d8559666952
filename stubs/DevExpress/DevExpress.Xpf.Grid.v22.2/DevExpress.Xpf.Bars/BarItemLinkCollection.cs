// Stand-in for DevExpress BarItemLinkCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
    {
        public BarItemLink Add(BarItem item)
        {
            // Always a plain BarItemLink, where DevExpress gives a BarButtonItem a
            // BarButtonItemLink.
            var link = new BarItemLink { Item = item };
            Add(link);
            return link;
        }

        public bool Remove(BarItem item)
        {
            foreach (var link in this)
            {
                if (link is BarItemLink itemLink && itemLink.Item == item)
                    return Remove(link);
            }

            return false;
        }
    }
}
