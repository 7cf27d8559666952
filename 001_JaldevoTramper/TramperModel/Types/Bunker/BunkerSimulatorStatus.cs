namespace Jaldevo.Tramper.Types.Bunker;

public class BunkerSimulatorStatus
{
	public bool IsFetchInProgress { get; set; }

	public bool CanClear { get; set; }
}
