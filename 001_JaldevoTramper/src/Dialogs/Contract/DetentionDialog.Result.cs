using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class DetentionDialog
    {
        /// <summary>
        /// The value the dialog edits, which its caller applies.
        /// </summary>
        public ContractDetention SelectedDetention => Data;
    }
}
