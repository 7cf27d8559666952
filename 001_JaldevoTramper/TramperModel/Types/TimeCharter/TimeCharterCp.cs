using System.Collections.Generic;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterCp
{
	public string Account { get; set; }

	public AccountInfo AccountInfo { get; set; } = new AccountInfo();

	/// <summary>
	/// The brokerage commissions of the charter party.
	/// </summary>
	public List<Commission> Brokerages { get; } = new List<Commission>();

	public bool IsAccountAssigned()
	{
		return AccountInfo?.AccountId != null;
	}
}
