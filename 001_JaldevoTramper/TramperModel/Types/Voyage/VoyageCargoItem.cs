using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.Voyage;

public class VoyageCargoItem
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

	public double? Quantity { get; set; }

	public double? GetCargoQuantity()
	{
		return Quantity;
	}
}
