// Stand-in for DevExpress BrickCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraPrinting
{
    public class BrickCollection : Collection<Brick>
    {
    }
}
