using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Account {
	public partial class AccountWindow {
		static int GetLogCount(UserLog log) => log.AccountWindowCount;

		static void SetLogCount(UserLog log, int count) => log.AccountWindowCount = count;
	}
}
