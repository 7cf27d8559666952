// Stand-in for DevExpress FunctionOperatorType: holds values and raises events only.
namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType
    {
        Contains,
        StartsWith,
        Custom,
    }
}
