using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A section that can be expanded and collapsed; it shows its data context.
    /// </summary>
    public class ExpandableControl : Expander
    {
        public ExpandableControl()
        {
            IsExpanded = true;
            SetBinding(ContentProperty, new System.Windows.Data.Binding());
        }
    }
}
