using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class LaytimeDetailDialog
    {
        /// <summary>
        /// The value the dialog edits, which its caller applies.
        /// </summary>
        public ContractLaytime Freight => Data;
    }
}
