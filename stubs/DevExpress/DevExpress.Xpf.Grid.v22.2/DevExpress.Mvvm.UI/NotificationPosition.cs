// Stand-in for DevExpress NotificationPosition: holds values and raises events only.
namespace DevExpress.Mvvm.UI
{
    public enum NotificationPosition
    {
        BottomRight,
        TopRight
    }
}
