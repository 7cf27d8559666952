using System.Windows;

namespace Jaldevo.Tramper;

public static class ParentObjectExtensions
{
	/// <summary>
	/// The object the element stands for in its template: the data it is bound to (a grid cell's
	/// data, a scheduler appointment).
	/// </summary>
	public static object GetParentObject(this FrameworkElement element)
	{
		return element.DataContext;
	}
}
