// Stand-in for DevExpress ButtonInfo: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class ButtonInfo : CommandButtonInfo
    {
    }
}
