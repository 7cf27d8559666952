namespace Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// The charter data of a time charter sheet: its head and sub charter parties and ballast bonus.
/// </summary>
public class TimeCharterData
{
	public TimeCharterCp HeadCp { get; set; } = new TimeCharterCp();

	public TimeCharterCp SubCp { get; set; } = new TimeCharterCp();

	public BallastBonus BallastBonus { get; set; } = new BallastBonus();

	public bool BallastIsPaid { get; set; }

	public TimeCharterCp GetCp(CharterPartyType charterPartyType)
	{
		return charterPartyType == CharterPartyType.Head || charterPartyType == CharterPartyType.HeadCp ? HeadCp : SubCp;
	}

	/// <summary>
	/// The bunker prices and bunker expenses of the time charter.
	/// </summary>
	public Bunker.MultiBunkerPrice BunkerPrices { get; set; } = new Bunker.MultiBunkerPrice();

	public System.Collections.Generic.List<Bunker.BunkerExpense> BunkerExpenses { get; } = new System.Collections.Generic.List<Bunker.BunkerExpense>();
}
