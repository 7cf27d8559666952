// Stand-in for DevExpress Page: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public class Page
    {
    }
}
