using Jaldevo.Tramper.Types.Option;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// GlobeOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class GlobeOptionControl : UserControl
    {
        public GlobeOptionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EcaLayer를 선택하지 않으면 ChinaLocalEcaLayer도 선택 하지 않음.
        /// </summary>
        private void CbShowLocalEca_Unchecked(object sender, RoutedEventArgs e)
        {
            // The local layer depends on its parent layer, so it is cleared whenever the parent
            // checkbox is unchecked; rechecking the parent does not restore it.
            cbShowChinaLocalEca.IsChecked = false;
        }
    }
}
