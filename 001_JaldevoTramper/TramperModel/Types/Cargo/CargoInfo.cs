namespace Jaldevo.Tramper.Types.Cargo;

public class CargoInfo
{
	private readonly bool hasId;

	public CargoInfo(string id, string name)
	{
		hasId = !string.IsNullOrEmpty(id);
		Id = int.TryParse(id, out int value) ? value : null;
		Name = name;
	}

	public CargoInfo(int? id, string name)
	{
		hasId = id.HasValue;
		Id = id;
		Name = name;
	}

	public int? Id { get; }

	public string Name { get; }

	/// <summary>
	/// A cargo with a name but no id was typed in and not chosen from the cargo list.
	/// </summary>
	public bool IsIncomplete => !hasId && !string.IsNullOrEmpty(Name);
}
