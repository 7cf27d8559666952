// Stand-in for DevExpress LookUpEditStrategy: takes the text typed into its editor as the filter
// and hands the display filter that UpdateDisplayFilter sets to the editor's popup grid.
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEditStrategy : EditStrategyBase
    {
        public LookUpEditStrategy(LookUpEdit editor)
            : base(editor)
        {
            ItemsProvider.DisplayFilterCriteriaChanged += (sender, e) => editor.ShowRows(ItemsProvider.DisplayFilterCriteria);
        }

        protected ItemsProvider ItemsProvider { get; } = new ItemsProvider();

        protected object CurrentDataViewHandle { get; }

        public virtual void UpdateDisplayFilter()
        {
        }

        protected string SearchText { get; set; }

        /// <summary>
        /// The view of the editor's popup grid.
        /// </summary>
        protected DataViewBase View => ((LookUpEdit)Editor).GetGridControl().View;

        protected string FilterString { get; set; }

        /// <summary>
        /// The text typed into the editor becomes the filter.
        /// </summary>
        internal void Filter(string text)
        {
            FilterString = SearchText = text;
            UpdateDisplayFilter();
        }
    }
}
