using System.Collections.Generic;
using System.Reflection;

namespace Jaldevo.Tramper;

/// <summary>
/// What the portal's lists and pages ask of the application.
/// </summary>
public partial class App
{
	/// <summary>
	/// The name the program's settings are kept under in the registry: its product name.
	/// </summary>
	public static string ViewName => ProductNameProvider.Get();

	/// <summary>
	/// The program's options by name; none is set unless the start sets it.
	/// </summary>
	public static Dictionary<string, object> Options { get; } = new Dictionary<string, object>();

	/// <summary>
	/// The shared instance of a service: the value of the type's static Instance property, or null
	/// when it has none.
	/// </summary>
	public static T Service<T>() where T : class
	{
		return typeof(T).GetProperty("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as T;
	}
}
