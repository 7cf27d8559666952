// Stand-in for DevExpress ItemsProvider: holds values and raises events only.
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Editors
{
    public class ItemsProvider
    {
        public CriteriaOperator DisplayFilterCriteria { get; private set; }

        public void SetDisplayFilterCriteria(CriteriaOperator criteria, object handle) => DisplayFilterCriteria = criteria;
    }
}
