/*
 * Code-behind for a flyout user control; it only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Логика взаимодействия для InvoiceAppointmentFlyoutControl.xaml
    /// </summary>
    public partial class InvoiceAppointmentFlyoutControl : UserControl
    {
        public InvoiceAppointmentFlyoutControl()
        {
            InitializeComponent();
        }
    }
}
