/*
 * Reads the element's ToolTipHolder.ToolTipProperty value and returns it untyped.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class CellEditorValueResolver
{
	public static object Resolve(FrameworkElement element)
	{
		return element.GetValue(ToolTipHolder.ToolTipProperty);
	}
}
