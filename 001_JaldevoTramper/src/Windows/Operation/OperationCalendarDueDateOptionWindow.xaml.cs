/*
 * Loads this window's XAML-defined content, then places the window on screen using the supplied
 * position setting.
 */
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OperationCalendarDueDateOptionWindow : BaseWindow
    {
        public OperationCalendarDueDateOptionWindow(WindowPosition windowPosition)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the window's content is loaded before it is
            // placed.
            WindowPosition.SetPosition(windowPosition, this);
        }
    }
}
