namespace Jaldevo.App.Dialogs;

public enum MessageDialogType
{
	Information,
	Question,
	Warning,
	Error,
	OK,
	Confirm = Question,
}
