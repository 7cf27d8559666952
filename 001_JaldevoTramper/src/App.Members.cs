using Jaldevo.App.Data.AppData;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper;

public partial class App
{
	/// <summary>
	/// The signed-in employee's settings.
	/// </summary>
	public static Employee Employee
	{
		get => Employee.Current;
		set => Employee.Current = value;
	}

	public static Employee GetCurrentEmployee() => Employee.Current;

	/// <summary>
	/// The signed-in user's session.
	/// </summary>
	public static LoginUser Session => LoginUser.Current;

	/// <summary>
	/// The program's log.
	/// </summary>
	public static Jaldevo.Tramper.Windows.Logger Logger => Jaldevo.Tramper.Windows.Logger.Current;

	public static string ProductName => ProductNameProvider.Get();

	/// <summary>
	/// The user's options.
	/// </summary>
	public static ViewModel.OptionManager OptionManager => ViewModel.OptionManager.Current;

	public static void CloseDialog(System.Windows.Window dialog) => dialog.Close();
}
