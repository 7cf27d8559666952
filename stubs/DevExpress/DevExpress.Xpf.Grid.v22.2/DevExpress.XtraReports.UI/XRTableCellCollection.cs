// Stand-in for DevExpress XRTableCellCollection: the XRTableCell items of a control; each item added gets that control as its Parent.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRControl owner;

        public XRTableCellCollection() { }
        public XRTableCellCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRTableCell[] items)
        {
            foreach (XRTableCell item in items)
                Add(item);
        }

        protected override void InsertItem(int index, XRTableCell item)
        {
            base.InsertItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }

        protected override void SetItem(int index, XRTableCell item)
        {
            base.SetItem(index, item);
            if (owner != null && item != null) item.Parent = owner;
        }
    }
}
