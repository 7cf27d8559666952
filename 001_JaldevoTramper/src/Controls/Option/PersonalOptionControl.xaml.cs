/*
 * Code-behind for a personal options panel that passes PreviewKeyDown from DevExpress TextEdit
 * fields to an extension method.
 */
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Option
{
	/// <summary>
	/// PersonalOptionControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class PersonalOptionControl : UserControl
	{
		public PersonalOptionControl()
		{
			this.InitializeComponent();
		}

		private void TextEdit_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Senders that are not TextEdit are ignored by the pattern match.
			if (sender is TextEdit uc)
			{
				uc.CheckingIfHandledKeyDownEvent(e);
			}
		}	
	}
}
