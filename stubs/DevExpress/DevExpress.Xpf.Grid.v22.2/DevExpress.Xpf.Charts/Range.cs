// Stand-in for DevExpress Range: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public class Range : ChartDependencyObject
    {
        public bool IsAuto { get; private set; } = true;

        public void SetAuto() => IsAuto = true;
    }
}
