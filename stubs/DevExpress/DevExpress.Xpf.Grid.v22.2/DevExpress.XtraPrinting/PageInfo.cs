// Stand-in for DevExpress PageInfo: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        RomanLowNumber,
        RomanHiNumber,
        DateTime,
        UserName,
        Total
    }
}
