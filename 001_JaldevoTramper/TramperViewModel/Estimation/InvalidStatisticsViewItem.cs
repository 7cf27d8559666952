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

	/// <summary>
	/// What is missing in the field named (the field's name), or null when nothing is.
	/// </summary>
	public object this[string fieldName]
	{
		get
		{
			if (fieldName == nameof(Account) || fieldName == nameof(AccountId))
				return IsAccountAssigned() ? null : fieldName;
			if (fieldName == nameof(Cargo) || fieldName == nameof(CargoId))
				return IsCargoNodeAssigned() ? null : fieldName;
			return null;
		}
	}
}
