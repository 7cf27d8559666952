// Stand-in for DevExpress GroupOperatorType: holds values and raises events only.
namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType
    {
        And,
        Or,
    }
}
