/*
 * Code-behind for a user control that only loads its XAML layout.
 */
namespace Jaldevo.Tramper.Controls.PortSof;

using System.Windows;
using System.Windows.Controls;

public partial class PortSofOutputControl : UserControl
{
	public PortSofOutputControl()
	{
		InitializeComponent();
	}
}
