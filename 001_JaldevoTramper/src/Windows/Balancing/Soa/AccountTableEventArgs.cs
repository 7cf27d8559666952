using System;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
	/// <summary>
	/// The account and branch chosen in an account editor of a table row.
	/// </summary>
	public class AccountTableEventArgs : EventArgs
	{
		public AccountTableEventArgs(object account, object branch)
		{
			Account = account;
			Branch = branch;
		}

		public object Account { get; }

		public object Branch { get; }
	}
}
