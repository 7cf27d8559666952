// Stand-in for DevExpress NotificationService: holds values and raises events only.
using System.Threading.Tasks;
using DevExpress.Mvvm;

namespace DevExpress.Mvvm.UI
{
    public class NotificationService : ServiceBase
    {
        public INotification CreateCustomNotification(object viewModel) => new CustomNotification(viewModel);
        private sealed class CustomNotification : INotification
        {
            public CustomNotification(object content) { Content = content; }
            public object Content { get; }
            /// <summary>
            /// This stub shows nothing and completes at once with Dismissed. DevExpress displays
            /// the notification.
            /// </summary>
            public Task<NotificationResult> ShowAsync() => Task.FromResult(NotificationResult.Dismissed);
            public void Hide() { }
        }
    }
}
