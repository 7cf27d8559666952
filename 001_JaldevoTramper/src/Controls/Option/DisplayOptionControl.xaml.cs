/*
 * Code-behind for the display options view, whose DataContext must hold a DisplayOptions object;
 * its reset button asks that object to restore the default display scale.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// DisplayOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DisplayOptionControl : UserControl
    {
        /// <summary>
        /// Read on each access, so it follows DataContext changes; a DataContext of another type
        /// makes the cast throw.
        /// </summary>
        private Types.Option.DisplayOptions Options => (Types.Option.DisplayOptions)DataContext;

        public DisplayOptionControl()
        {
            InitializeComponent();
        }

        private void Btn_ResetScaleClick(object sender, RoutedEventArgs e)
        {
            Options.SetDefaultDisplayScale();
        }
    }
}
