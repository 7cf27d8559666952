using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class FreightTaxDialog
    {
        /// <summary>
        /// The value the dialog edits, which its caller applies.
        /// </summary>
        public Commission SelectedFreightTax => Data;
    }
}
