namespace Jaldevo.Tramper.Model;

/// <summary>
/// The program's standard labels. No label table is loaded here, so each label is its name.
/// </summary>
public class ResourceConfiguration
{
	public static ResourceConfiguration Instance { get; } = new ResourceConfiguration();

	public string CRU_430 => nameof(CRU_430);
}
