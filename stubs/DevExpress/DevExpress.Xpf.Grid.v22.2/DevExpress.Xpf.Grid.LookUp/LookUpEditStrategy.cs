// Stand-in for DevExpress LookUpEditStrategy: holds values and raises events only.
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEditStrategy : EditStrategyBase
    {
        public LookUpEditStrategy(LookUpEdit editor)
            : base(editor)
        {
        }

        protected ItemsProvider ItemsProvider { get; } = new ItemsProvider();

        protected object CurrentDataViewHandle { get; }

        public virtual void UpdateDisplayFilter()
        {
        }

        protected string SearchText { get; set; }

        protected DataViewBase View { get; set; }

        protected string FilterString { get; set; }
    }
}
