using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletCargoItem
{
	public string Account { get; set; }

	public AccountInfo AccountInfo { get; set; } = new AccountInfo();

	public string Cargo { get; set; }

	public string CargoId { get; set; }

	public string CargoName { get; set; }

	public bool IsAccountAssigned()
	{
		return AccountInfo?.AccountId != null;
	}

	public bool IsCargoNodeAssigned()
	{
		return !string.IsNullOrEmpty(CargoId);
	}
}
