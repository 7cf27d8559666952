using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Bunker
{
    internal static class UserLogService
    {
        /// <summary>
        /// The usage counts kept under <paramref name="table" />.
        /// </summary>
        public static UserLog DataCollector(string table) => UserLog.Instance(table);
    }
}
