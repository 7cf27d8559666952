using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// WorkbookResultInfoControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookResultInfoControl : UserControl
    {
        #region 생성자

        /// <summary>
        /// WorkbookResultInfoControl의 생성자입니다.
        /// </summary>
        public WorkbookResultInfoControl()
        {
            // Loads the XAML markup; without it the control shows nothing.
            InitializeComponent();
        }

        #endregion
    }
}
