// Stand-in for DevExpress CardView: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class CardView : GridViewBase
    {
        public void ExpandAllCards() { }
        public void CollapseAllCards() { }
        public void ExpandCard(int rowHandle) { }
        public void CollapseCard(int rowHandle) { }
        public bool IsCardExpanded(int rowHandle) => true;
        public static readonly DependencyProperty CardTemplateProperty = DependencyProperty.Register(nameof(CardTemplate), typeof(DataTemplate), typeof(CardView), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CardTemplate { get => (DataTemplate)GetValue(CardTemplateProperty); set => SetValue(CardTemplateProperty, value); }
    }
}
