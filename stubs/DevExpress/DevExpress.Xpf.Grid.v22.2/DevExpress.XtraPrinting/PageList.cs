// Stand-in for DevExpress PageList: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraPrinting
{
    public class PageList : Collection<Page>
    {
    }
}
