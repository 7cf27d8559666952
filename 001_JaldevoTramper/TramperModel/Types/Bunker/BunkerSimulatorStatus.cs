using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker;

public class BunkerSimulatorStatus
{
	public bool IsFetchInProgress { get; set; }

	public bool CanClear { get; set; }

	/// <summary>
	/// The bunker this status is of, in one of the statuses of each bunker.
	/// </summary>
	public BunkerType BunkerType { get; set; }

	/// <summary>
	/// The status of each bunker; the whole status holds theirs too.
	/// </summary>
	public List<BunkerSimulatorStatus> BunkerStatuses { get; } = new List<BunkerSimulatorStatus>();

	public BunkerSimulatorStatusType Status { get; set; }

	public bool IsUnhandledError { get; set; }

	public bool HasPriceWarning { get; set; }

	public BunkerSimulatorStatusType GetBunkerStatus() => BunkerStatuses.Aggregate(Status, (status, item) => status | item.GetBunkerStatus());

	public bool IsStatusUnhandledError() => IsUnhandledError || BunkerStatuses.Any(item => item.IsStatusUnhandledError());

	public bool IsPriceWarning() => HasPriceWarning || BunkerStatuses.Any(item => item.IsPriceWarning());
}
