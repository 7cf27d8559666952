namespace Jaldevo.Tramper.Controls.Contract {
    public partial class ContractInfoEdit {
        /// <summary>
        /// Redraws the editor, so that its highlight follows the contract it shows.
        /// </summary>
        private void ContractInfoInValidateHighlight() {
            InvalidateVisual();
        }

        private void ValidateEditValue() {
            DoValidate();
        }
    }
}
