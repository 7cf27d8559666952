// Stand-in for DevExpress CriteriaOperator: holds values and raises events only.
namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator And(params CriteriaOperator[] operands) => new GroupOperator(GroupOperatorType.And, operands);
        public static CriteriaOperator Parse(string criteria) => string.IsNullOrEmpty(criteria) ? null : new OperandValue(criteria);
    }
}
