// Stand-in for DevExpress LookUpEdit: the popup is not drawn; its grid is a GridControl over the
// rows of the editor's ItemsSource that meet the display filter of its edit strategy.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEdit : LookUpEditBase
    {
        private readonly ObservableCollection<object> rows = new ObservableCollection<object>();
        private GridControl gridControl;
        private LookUpEditStrategy strategy;
        private CriteriaOperator displayFilter;

        /// <summary>The grid of the popup, showing the editor's items that meet the display filter.</summary>
        public GridControl GetGridControl() => gridControl = gridControl ?? new GridControl { ItemsSource = rows };

        protected override EditStrategyBase CreateEditStrategy() => new LookUpEditStrategy(this);

        /// <summary>
        /// The text typed into the editor, handed to its edit strategy as the filter (the stand-in
        /// draws no text box, so the editor hands it over).
        /// </summary>
        protected void UpdateDisplayFilter(string text)
        {
            strategy = strategy ?? (LookUpEditStrategy)CreateEditStrategy();
            strategy.Filter(text);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ItemsSourceProperty)
                ShowRows(displayFilter);
        }

        internal void ShowRows(CriteriaOperator criteria)
        {
            displayFilter = criteria;
            var evaluator = new ExpressionEvaluator(null, criteria, false);
            rows.Clear();
            foreach (var row in (ItemsSource as IEnumerable)?.Cast<object>().Where(evaluator.Fit) ?? Enumerable.Empty<object>())
                rows.Add(row);
        }
    }
}
