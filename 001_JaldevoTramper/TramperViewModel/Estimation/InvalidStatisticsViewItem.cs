namespace Jaldevo.Tramper.ViewModel.Estimation;

public class InvalidStatisticsViewItem
{
	public string Account { get; set; }

	public string AccountId { get; set; }

	public string Cargo { get; set; }

	public string CargoId { get; set; }

	public bool IsAccountAssigned()
	{
		return !string.IsNullOrEmpty(AccountId);
	}

	public bool IsCargoNodeAssigned()
	{
		return !string.IsNullOrEmpty(CargoId);
	}
}
