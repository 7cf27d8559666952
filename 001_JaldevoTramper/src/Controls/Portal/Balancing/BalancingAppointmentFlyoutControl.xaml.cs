/*
 * Code-behind for the balancing appointment flyout, which only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingAppointmentFlyoutControl.xaml
    /// </summary>
    public partial class BalancingAppointmentFlyoutControl : UserControl
    {
        public BalancingAppointmentFlyoutControl()
        {
            InitializeComponent();
        }
    }
}
