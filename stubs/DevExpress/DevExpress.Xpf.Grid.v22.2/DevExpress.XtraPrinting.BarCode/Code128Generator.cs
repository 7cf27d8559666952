// Stand-in for DevExpress Code128Generator: holds values and raises events only.
namespace DevExpress.XtraPrinting.BarCode
{
    public class Code128Generator : BarCodeGeneratorBase
    {
    }
}
