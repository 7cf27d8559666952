/*
 * WPF user control with no logic of its own; its content is defined in XAML.
 */
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for TimeCharterWorkbookResultControl.xaml
    /// </summary>
    public partial class TimeCharterWorkbookResultControl : UserControl
    {
        public TimeCharterWorkbookResultControl()
        {
            // Builds the XAML-defined content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
