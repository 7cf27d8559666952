/*
 * Code-behind for a navigation options panel whose only logic forwards a hyperlink click to a
 * public event that the host can handle.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// NavigationOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NavigationOptionControl : UserControl
    {
        public event EventHandler EcaListInfoClick;

        public NavigationOptionControl()
        {
            InitializeComponent();
        }

        private void HlEcaListInfo_Click(object sender, RoutedEventArgs e)
        {
            // Null-conditional, so a click with no subscribers does nothing.
            EcaListInfoClick?.Invoke(sender, e);
        }
    }
}
