// Stand-in for DevExpress DefaultBoolean: holds values and raises events only.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
