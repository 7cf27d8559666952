// Stand-in for DevExpress BinaryOperator: holds values and raises events only.
namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value)
        {
            LeftOperand = new OperandProperty(propertyName);
            RightOperand = new OperandValue(value);
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperator RightOperand { get; set; }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(propertyName, value)
        {
            OperatorType = type;
        }

        /// <summary>
        /// Get-only here; in DevExpress this property can also be set.
        /// </summary>
        public BinaryOperatorType OperatorType { get; }
    }
}
