// Stand-in for DevExpress CriteriaOperator: holds values and raises events only.

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria) => new CriteriaOperator();
    }
}
