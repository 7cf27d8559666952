/*
 * Code-behind for the canal options view: it loads the XAML layout and forwards preview key
 * presses from DevExpress text editors to their HandleEnterKeyDown extension.
 */
using Jaldevo.Tramper.Types.Option;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Option
{
    /// <summary>
    /// CanalOptionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CanalOptionControl : UserControl
    {
        public CanalOptionControl()
        {
            InitializeComponent();
        }

        private void TextEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The type pattern skips senders that are not TextEdit, so this handler can be
            // attached to other elements without a cast failure.
            if (sender is DevExpress.Xpf.Editors.TextEdit te)
                te.HandleEnterKeyDown(e);
        }
    }
}
