using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Dialogs.Contract
{
	public partial class LinerTermDialog
	{
		/// <summary>
		/// The value the dialog edits, which its caller applies.
		/// </summary>
		public ContractLinerTerm SelectedLinerTerm => Data;
	}
}
