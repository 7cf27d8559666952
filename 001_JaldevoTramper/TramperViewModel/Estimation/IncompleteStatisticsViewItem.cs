/*
 * One row of the incomplete statistics: an account info and a cargo info.
 */
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Estimation;

public class IncompleteStatisticsViewItem
{
	public AccountInfo AccountInfo { get; set; }

	public CargoInfo CargoInfo { get; set; }
}
