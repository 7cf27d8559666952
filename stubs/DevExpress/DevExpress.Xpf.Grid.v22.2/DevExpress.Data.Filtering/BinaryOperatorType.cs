// Stand-in for DevExpress BinaryOperatorType: holds values and raises events only.

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal,
    }
}
