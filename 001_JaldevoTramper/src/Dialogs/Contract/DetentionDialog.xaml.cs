/*
 * Modal editor for a contract detention entry that works on the object returned by the passed
 * value's DeepClone. Callers take that object from Data when ShowDialog returns true. On load,
 * focus goes to the lumpsum or the rate editor depending on whether the commission is fixed, and
 * Escape or Cancel close the dialog without a true result.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Contract;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class DetentionDialog : BaseWindow
    {
        public ContractDetention Data { get; private set; }

        public DetentionDialog(ContractDetention data, WindowPosition windowPosition)
        {
            // The explicit cast throws InvalidCastException if DeepClone returns something that is
            // not a ContractDetention.
            Data = (ContractDetention)data.DeepClone();

            InitializeComponent();
            SetWindowPosition(windowPosition, this);
            DataContext = this;
        }

        private void WDetention_Loaded(object sender, RoutedEventArgs e)
        {
            if (Data.IsFixedCommission)
            {
                this.SetFocus(gseLumpsum);
            }
            else
            {
                this.SetFocus(gseRate);
            }
        }

        private void WDetention_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKeyboardKey() == (int)Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Shared preview handler for several controls: a sender that is not a UIElement is
        /// ignored, and any other sender has the key event passed to InvokeKeyDownAfterKeyUp.
        /// </summary>
        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var sd = sender as UIElement;
            if (sd != null)
            {
                sd.InvokeKeyDownAfterKeyUp(e);
            }
        }
    }
}
