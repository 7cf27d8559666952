/*
 * Small prompt dialog for editing one laytime phrase in a text editor, exposed through Text. On
 * opening, its position comes from the supplied WindowPosition and the caret is placed at the end
 * of the text. OK, Enter and Default all close it with a true result; Default first clears the
 * text to null.
 */
namespace Jaldevo.Tramper.Dialogs.Laytime
{
    using Jaldevo.App.Windows;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;

    public partial class LaytimePhraseEditDialog : BaseWindow
    {


        /// <summary>
        /// Reads and writes the editor directly, so the value after closing is whatever the editor
        /// holds.
        /// </summary>
        public string Text { get => teText.GetText(); set => teText.SetText(value); }

        public LaytimePhraseEditDialog(WindowPosition windowPosition) : base()
        {
            InitializeComponent();
            windowPosition.Initialize(this);
            teText.SetFocusWithEnd();
        }

        private void WPrompt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                HelpHelper.ShowHelp(this);
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnDefault_Click(object sender, RoutedEventArgs e)
        {
            // The caller still gets true, but with the text cleared.
            teText.SetText(null);
            DialogResult = true;
        }

        private void TeText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                DialogResult = true;
                // Marked handled so Enter does not reach other handlers after the dialog accepts.
                e.Handled = true;
            }
        }
    }
}
