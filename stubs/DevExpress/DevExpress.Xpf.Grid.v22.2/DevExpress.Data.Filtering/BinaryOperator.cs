// Stand-in for DevExpress BinaryOperator: holds values and raises events only.

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = type;
        }

        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }
    }
}
