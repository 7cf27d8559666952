// Stand-in for DevExpress ExportFormat: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum ExportFormat
    {
        Pdf,
        Csv,
        Xlsx,
        Xls,
    }
}
