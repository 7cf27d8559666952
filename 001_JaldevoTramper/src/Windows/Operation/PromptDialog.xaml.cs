using System;
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Asks the user for one line of text.
    /// </summary>
    public partial class PromptDialog : BaseWindow
    {
        public PromptDialog(Window owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        public string Caption
        {
            get => Title;
            set => Title = value;
        }

        public string Message
        {
            get => tbMessage.Text;
            set => tbMessage.Text = value;
        }

        public string InputText
        {
            get => tbInput.Text;
            set => tbInput.Text = value;
        }

        /// <summary>
        /// Shows the dialog and runs <paramref name="onOk" /> when the user confirms it.
        /// </summary>
        public void Answer(Action onOk)
        {
            if (ShowDialog() == true)
                onOk();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// The caption of the confirming button.
        /// </summary>
        public string SubmitText
        {
            get => btnOk.Content as string;
            set => btnOk.Content = value;
        }

        public string Text
        {
            get => InputText;
            set => InputText = value;
        }

        /// <summary>
        /// Shows the dialog and runs <paramref name="onOk" /> when the user confirms it.
        /// </summary>
        public void ShowConfirmDialog(Action onOk) => Answer(onOk);

        public string Instruction
        {
            get => Message;
            set => Message = value;
        }

        /// <summary>
        /// Shows the dialog and runs <paramref name="onOk" /> when the user confirms it.
        /// </summary>
        public void OnOk(Action onOk) => Answer(onOk);
    }
}
