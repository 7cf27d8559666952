namespace Jaldevo.Tramper.TemplateSelector
{
    using System.Windows;
    using System.Windows.Media;
    using DevExpress.Xpf.Grid;

    public static class ContainingTableViewExtensions
    {
        /// <summary>
        /// The table view the element sits in, found up its visual (else logical) parents; null
        /// when it is in none.
        /// </summary>
        public static TableView FindContainingTableView(this DependencyObject element)
        {
            for (var current = element; current != null; current = current is Visual ? VisualTreeHelper.GetParent(current) : LogicalTreeHelper.GetParent(current))
            {
                if (current is TableView view)
                    return view;
            }

            return null;
        }
    }
}
