// Stand-in for DevExpress IAxisLabelFormatterCore: holds values and raises events only.
namespace DevExpress.Charts.Native
{
    public interface IAxisLabelFormatterCore
    {
        string GetAxisLabelText(object axisValue);
    }
}
