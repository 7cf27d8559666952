using Jaldevo.Tramper.Controls;

namespace Jaldevo.Tramper;

public partial class App
{
	private static NotificationControl notificationControl;

	/// <summary>
	/// The program's one notification control, made when first asked for.
	/// </summary>
	public static NotificationControl GetNotificationControl() => notificationControl ??= new NotificationControl();
}
