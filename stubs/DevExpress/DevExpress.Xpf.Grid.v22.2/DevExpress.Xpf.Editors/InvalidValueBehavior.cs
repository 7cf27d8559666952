// Stand-in for DevExpress InvalidValueBehavior: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum InvalidValueBehavior
    {
        WaitForValidValue,
        AllowLeaveEditor
    }
}
