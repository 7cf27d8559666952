// Stand-in for DevExpress GridColumnUnitType: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum GridColumnUnitType
    {
        Auto,
        Pixel,
        Star
    }
}
