// Stand-in for DevExpress IBrickOwner: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public interface IBrickOwner
    {
    }
}
