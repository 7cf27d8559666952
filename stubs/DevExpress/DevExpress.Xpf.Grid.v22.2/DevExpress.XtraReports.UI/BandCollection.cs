// Stand-in for DevExpress BandCollection: the Band items of a control; each item added gets that control as its Parent.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        private readonly XRControl owner;

        public BandCollection() { }
        public BandCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(Band[] items)
        {
            foreach (Band item in items)
                Add(item);
        }

        protected override void InsertItem(int index, Band item)
        {
            base.InsertItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }

        protected override void SetItem(int index, Band item)
        {
            base.SetItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }
    }
}
