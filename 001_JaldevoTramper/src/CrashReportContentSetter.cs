/*
 * Fills a crash report dialog's exception, user name and text; the dialog must not be null.
 */
using System;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper;

public static class CrashReportContentSetter
{
	public static void Set(CrashReportDialog dialog, Exception exception, string userName, string text)
	{
		dialog.Exception = exception;
		dialog.UserName = userName;
		dialog.ReportText = text;
	}
}
