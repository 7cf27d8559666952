// Stand-in for DevExpress IAxisLabelFormatter: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public interface IAxisLabelFormatter
    {
        string GetAxisLabelText(object axisValue);
    }
}
