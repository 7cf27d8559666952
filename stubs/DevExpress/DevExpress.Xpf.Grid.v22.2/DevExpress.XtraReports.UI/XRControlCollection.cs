// Stand-in for DevExpress XRControlCollection: the XRControl items of a control; each item added gets that control as its Parent.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;

        public XRControlCollection() { }
        public XRControlCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRControl[] items)
        {
            foreach (XRControl item in items)
                Add(item);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            base.InsertItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }

        protected override void SetItem(int index, XRControl item)
        {
            base.SetItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }
    }
}
