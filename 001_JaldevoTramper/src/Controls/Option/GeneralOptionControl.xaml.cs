/*
 * Code-behind for the general options view: it loads the XAML layout and forwards preview key
 * presses from DevExpress text editors to HandleEnterKeyDown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// GeneralOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class GeneralOptionControl : UserControl
    {
        public GeneralOptionControl()
        {
            InitializeComponent();
        }

        private void TextEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Senders that are not TextEdit are ignored, so the handler can be attached to other
            // elements safely.
            if (sender is DevExpress.Xpf.Editors.TextEdit te)
                te.HandleEnterKeyDown(e);
        }
    }
}
