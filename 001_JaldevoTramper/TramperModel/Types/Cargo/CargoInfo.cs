namespace Jaldevo.Tramper.Types.Cargo;

public class CargoInfo
{
	public CargoInfo(string id, string name)
	{
		Id = id;
		Name = name;
	}

	public string Id { get; }

	public string Name { get; }

	/// <summary>
	/// A cargo with a name but no id was typed in and not chosen from the cargo list.
	/// </summary>
	public bool IsIncomplete => string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(Name);
}
