// Stand-in for DevExpress PopupCloseMode: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        ImmediateFocusLost
    }
}
