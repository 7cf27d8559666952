// Stand-in for DevExpress CardView: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class CardView : GridViewBase
    {
        public void ExpandAllCards() { }
        public void CollapseAllCards() { }
        public void ExpandCard(int rowHandle) { }
        public void CollapseCard(int rowHandle) { }
        public bool IsCardExpanded(int rowHandle) => true;
    }
}
