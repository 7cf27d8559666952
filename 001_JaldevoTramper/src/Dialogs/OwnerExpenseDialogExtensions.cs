using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Dialogs
{
    public static class OwnerExpenseDialogExtensions
    {
        /// <summary>
        /// The owner expense dialog over the charges of the port row.
        /// </summary>
        public static OwnerExpenseDialog CreateOwnerExpenseDialog(this VoyagePortItem portItem) => new OwnerExpenseDialog(portItem);
    }
}
