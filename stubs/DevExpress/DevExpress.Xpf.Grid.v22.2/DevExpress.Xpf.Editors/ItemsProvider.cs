// Stand-in for DevExpress ItemsProvider: holds the display filter that the edit strategy sets and
// tells its look-up editor, which shows the rows that meet it.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Editors
{
    public class ItemsProvider
    {
        public CriteriaOperator DisplayFilterCriteria { get; private set; }

        internal event EventHandler DisplayFilterCriteriaChanged;

        public void SetDisplayFilterCriteria(CriteriaOperator criteria, object handle)
        {
            DisplayFilterCriteria = criteria;
            DisplayFilterCriteriaChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
