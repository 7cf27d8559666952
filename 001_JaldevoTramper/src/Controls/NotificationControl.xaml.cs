/*
 * Shows a custom notification through the notification service. When a callback is given, it runs
 * on the UI dispatcher only if the user activates the notification. The static Show goes through
 * the application's shared control instance.
 */
using DevExpress.Mvvm;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Controls
{
	public partial class NotificationControl
	{
		public static void Show(string header, string message = null, Action clicked = null)
		{
			App.GetNotificationControl().ShowNotification(header, message, clicked);
		}

		public NotificationControl()
		{
			InitializeComponent();
		}

        public void ShowNotification(string header, string message = null, Action clicked = null)
        {
            var vm = new NotificationVM(header, message);
            Task<NotificationResult> taskNotify;
            taskNotify = notificationService.CreateCustomNotification(vm).ShowAsync();
            if (clicked != null)
            {
                // The continuation may run off the UI thread, so the callback is marshalled
                // through the application dispatcher. Any result other than Activated skips it.
                taskNotify.ContinueWith(task =>
                {
                    if (task.Result == NotificationResult.Activated)
                        App.Current.Dispatcher.Invoke(() => { if (clicked != null) clicked(); });
                });
            }
		}
	}
}
