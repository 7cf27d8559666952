// Stand-in for DevExpress PredefinedNotificationDuration: holds values and raises events only.
namespace DevExpress.Mvvm.UI
{
    public enum PredefinedNotificationDuration
    {
        Default,
        Long
    }
}
