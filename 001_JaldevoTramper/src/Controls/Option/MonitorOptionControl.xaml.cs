using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// MonitorOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MonitorOptionControl : UserControl
    {
        /// <summary>
        /// 사용자컨트롤 생성자
        /// </summary>
        public MonitorOptionControl()
        {
            // The CheckEdit has no handlers in this class. Its state is read or bound only through
            // the named element ceUseAutoApplyCaptainReportEta.
            InitializeComponent();
        }
    }
}
