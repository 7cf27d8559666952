using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types;

/// <summary>
/// The members that the cargo items of the voyage and cargo relet sheets share.
/// </summary>
public class RouteCargoItem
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

	/// <summary>
	/// The number of the cargo within its sheet, which port items name as their cargo serial.
	/// </summary>
	public int SequenceNumber { get; set; }

	/// <summary>
	/// The cargo group the cargo belongs to, as shown beside it.
	/// </summary>
	public object CargoGroupItem { get; set; }
}
