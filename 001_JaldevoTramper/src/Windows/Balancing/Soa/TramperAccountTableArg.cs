using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
	/// <summary>
	/// The accounts found to be one account, with the name and branch they are merged under.
	/// </summary>
	public class TramperAccountTableArg : EventArgs
	{
		public TramperAccountTableArg(IList<int> duplicatedAccountsId, string accountName, string branchName)
		{
			DuplicatedAccountsId = duplicatedAccountsId;
			AccountName = accountName;
			BranchName = branchName;
		}

		public IList<int> DuplicatedAccountsId { get; }

		public string AccountName { get; }

		public string BranchName { get; }
	}
}
