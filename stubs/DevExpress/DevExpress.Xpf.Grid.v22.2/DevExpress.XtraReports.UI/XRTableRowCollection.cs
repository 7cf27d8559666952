// Stand-in for DevExpress XRTableRowCollection: the XRTableRow items of a control; each item added gets that control as its Parent.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRControl owner;

        public XRTableRowCollection() { }
        public XRTableRowCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRTableRow[] items)
        {
            foreach (XRTableRow item in items)
                Add(item);
        }

        protected override void InsertItem(int index, XRTableRow item)
        {
            base.InsertItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }

        protected override void SetItem(int index, XRTableRow item)
        {
            base.SetItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }
    }
}
