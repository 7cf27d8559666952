/*
 * Lets the user pick a voyage charter or time charter template. Each button stores its
 * ContractType in SelectedType and closes the dialog with a true result.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class ContractTemplateSelectDialog : BaseWindow
    {
        /// <summary>
        /// Stays null when the dialog is closed by Escape or any other way than a button;
        /// ShowDialog then returns false.
        /// </summary>
        public ContractType? SelectedType { get; private set; }

        public ContractTemplateSelectDialog(WindowPosition windowPosition)
        {
            InitializeComponent();
            SetWindowPosition(windowPosition, this);
        }

        private void BtnVoyageCharter_Click(object sender, RoutedEventArgs e)
        {
            SelectedType = ContractType.VoyageCharter;
            this.DialogResult = true;
        }

        private void BtnTimeCharter_Click(object sender, RoutedEventArgs e)
        {
            SelectedType = ContractType.TimeCharter;
            this.DialogResult = true;
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKeyboardKey() == (int)Key.Escape)
            {
                this.Close();
            }
        }
    }
}
