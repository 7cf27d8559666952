/*
 * Creates a new, separate crash report dialog on every call.
 */
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper;

public static class CrashReportDialogFactory
{
	public static CrashReportDialog Create()
	{
		return new CrashReportDialog();
	}
}
