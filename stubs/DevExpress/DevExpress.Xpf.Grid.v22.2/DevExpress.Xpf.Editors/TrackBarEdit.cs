// Stand-in for DevExpress TrackBarEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class TrackBarEdit : RangeBaseEdit
    {
    }
}
