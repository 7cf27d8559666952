// Stand-in for DevExpress ProgressBarEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class ProgressBarEdit : RangeBaseEdit
    {
    }
}
