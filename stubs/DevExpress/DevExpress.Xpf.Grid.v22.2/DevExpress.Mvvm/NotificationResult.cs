// Stand-in for DevExpress NotificationResult: holds values and raises events only.
namespace DevExpress.Mvvm
{
    public enum NotificationResult
    {
        Activated,
        UserCanceled,
        TimedOut,
        ApplicationHidden,
        Dismissed
    }
}
