namespace Jaldevo.Tramper.Types.Account;

public class AccountInfo
{
	public AccountInfo()
	{
	}

	public AccountInfo(string id, string name)
	{
		Id = id;
		Name = name;
	}

	public string Id { get; set; }

	public string Name { get; set; }

	/// <summary>
	/// An account with a name but no id was typed in and not chosen from the account list.
	/// </summary>
	public bool IsIncomplete => string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(Name);
}
