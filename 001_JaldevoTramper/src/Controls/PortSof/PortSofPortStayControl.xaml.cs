/*
 * Code-behind for a user control whose constructor just loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofPortStayControl : UserControl
{
    public PortSofPortStayControl()
    {
        InitializeComponent();
    }
}
