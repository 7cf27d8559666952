// Stand-in for DevExpress CardView: nothing is drawn; a card is expanded unless collapsed, and the
// cards collapsed are kept by their rows.
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Tracks collapsed cards as a list of row objects looked up through DataControl, so a card
    /// counts as expanded only when its row is found and is not in that list; without a
    /// DataControl, every card reads as collapsed.
    /// </summary>
    public class CardView : GridViewBase
    {
        private readonly List<object> collapsedRows = new List<object>();

        public void ExpandAllCards() => collapsedRows.Clear();
        public void CollapseAllCards()
        {
            collapsedRows.Clear();
            collapsedRows.AddRange(DataControl?.GetRows().Cast<object>() ?? Enumerable.Empty<object>());
        }
        public void ExpandCard(int rowHandle) => collapsedRows.Remove(DataControl?.GetRow(rowHandle));
        public void CollapseCard(int rowHandle)
        {
            var row = DataControl?.GetRow(rowHandle);
            if (row != null && !collapsedRows.Contains(row))
            {
                collapsedRows.Add(row);
            }
        }
        public bool IsCardExpanded(int rowHandle)
        {
            var row = DataControl?.GetRow(rowHandle);
            return row != null && !collapsedRows.Contains(row);
        }
        public static readonly DependencyProperty CardTemplateProperty = DependencyProperty.Register(nameof(CardTemplate), typeof(DataTemplate), typeof(CardView), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CardTemplate { get => (DataTemplate)GetValue(CardTemplateProperty); set => SetValue(CardTemplateProperty, value); }
    }
}
