using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Option
{
	/// <summary>
	/// NoticeOptionControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class NoticeOptionControl : UserControl
	{
		public NoticeOptionControl()
		{
			// Builds the notice switches and the nested alarm control declared in XAML.
			this.InitializeComponent();
		}
	}
}
