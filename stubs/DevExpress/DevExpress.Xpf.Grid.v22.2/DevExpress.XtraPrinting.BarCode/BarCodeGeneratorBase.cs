// Stand-in for DevExpress BarCodeGeneratorBase: holds values and raises events only.
namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
    }
}
