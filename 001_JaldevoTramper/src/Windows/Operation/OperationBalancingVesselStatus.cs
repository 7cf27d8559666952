using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.OperationBalancing;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Shows the details of one operation balancing row, as a dialog of the window that opens it.
    /// </summary>
    public class OperationBalancingVesselStatus : BaseWindow
    {
        public OperationBalancingVesselStatus(Window owner, ImageSource icon, OperationBalancingViewItem item, WindowStartupLocation startupLocation)
        {
            Owner = owner;
            Icon = icon;
            WindowStartupLocation = startupLocation;
            DataContext = item;
            Title = item.BalancingDescription;
            Content = item.BalancingDescription;
            SizeToContent = SizeToContent.WidthAndHeight;
        }
    }
}
