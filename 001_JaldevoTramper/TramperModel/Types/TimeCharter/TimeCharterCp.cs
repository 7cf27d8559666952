using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterCp
{
	public string Account { get; set; }

	public AccountInfo AccountInfo { get; set; } = new AccountInfo();

	public bool IsAccountAssigned()
	{
		return AccountInfo?.AccountId != null;
	}
}
