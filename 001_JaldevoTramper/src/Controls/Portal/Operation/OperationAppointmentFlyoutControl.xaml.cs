/*
 * Code-behind for the flyout markup, which adds no behavior of its own.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// OperationAppointmentFlyoutControl.xaml 的交互逻辑
    /// </summary>
    public partial class OperationAppointmentFlyoutControl : UserControl, IComponentConnector
    {
        public OperationAppointmentFlyoutControl()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
