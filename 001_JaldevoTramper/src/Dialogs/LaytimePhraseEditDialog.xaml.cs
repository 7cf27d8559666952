/*
 * Backs a small prompt for editing a laytime phrase, whose text Text reads and writes straight
 * through the teText editor. The caller passes a WindowPosition that places the window. Ok,
 * Default or Enter accept, while Escape closes without setting a dialog result.
 */
using Jaldevo.App.Windows;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class LaytimePhraseEditDialog : BaseWindow
    {
        public string Text
        {
            get { return teText.Text; }
            set { teText.Text = value; }
        }

        public LaytimePhraseEditDialog(WindowPosition windowPosition)
        {
            InitializeComponent();

            teText.Focus();

            windowPosition.SetPosition(this);
        }

        private void WPrompt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKey() == Key.Escape) Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            CloseDialog(true);
        }

        private void BtnDefault_Click(object sender, RoutedEventArgs e)
        {
            // Clears the editor before accepting, so the caller reads the cleared value back from
            // Text.
            teText.EditValue = null;
            CloseDialog(true);
        }

        private void TeText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKey() == Key.Enter)
            {
                CloseDialog(true);
                // Marked handled so the Enter press goes no further once the dialog is closing.
                e.Handled = true;
            }
        }
    }
}
