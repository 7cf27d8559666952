/*
 * Registers an attached property named ToolTip, owned by ToolToolHolder's type ToolTipHolder, and
 * stores a ToolTip on an element through it. This property is separate from
 * FrameworkElement.ToolTip, so setting it leaves the element's own ToolTip unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper;

public static class ToolTipHolder
{
	public static readonly DependencyProperty ToolTipProperty = DependencyProperty.RegisterAttached("ToolTip", typeof(ToolTip), typeof(ToolTipHolder));

	public static void Set(FrameworkElement element, ToolTip toolTip)
	{
		element.SetValue(ToolTipProperty, toolTip);
	}
}
