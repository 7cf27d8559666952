using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How often a user has used some of the program's functions; one log per user, kept while
    /// the program runs.
    /// </summary>
    public class UserLog
    {
        private static readonly Dictionary<object, UserLog> userLogs = new Dictionary<object, UserLog>();

        public int CargoReletUpdateCount { get; set; }

        public int TimeCharterUpdateClickCount { get; set; }

        public int ApplyCountOfVoyageDialog { get; set; }

        /// <summary>
        /// The log of <paramref name="user" />.
        /// </summary>
        public static UserLog Instance(object user)
        {
            if (!userLogs.TryGetValue(user, out var userLog))
            {
                userLog = new UserLog();
                userLogs[user] = userLog;
            }

            return userLog;
        }

        public int UpdateEntryCount { get; set; }

        public int ComparisonCount { get; set; }

        public static UserLog ForUser(object user) => Instance(user);

        /// <summary>
        /// How often the user opened the account window.
        /// </summary>
        public int AccountWindowCount { get; set; }

        /// <summary>
        /// The log of <paramref name="user" />, as <see cref="Instance" /> gives it.
        /// </summary>
        public static UserLog CreateUserLog(object user) => Instance(user);

        /// <summary>
        /// How often the user opened the operation expense window.
        /// </summary>
        public int OperationExpenseCount { get; private set; }

        public void SetOperationExpenseCount(int count) => OperationExpenseCount = count;

        /// <summary>
        /// The log of <paramref name="user" />, as <see cref="Instance" /> gives it.
        /// </summary>
        public static UserLog Create(object user) => Instance(user);

        /// <summary>
        /// How often the user opened the lump-sum bunker simulator, which hides its CII help.
        /// </summary>
        public int HideHelpForCii { get; set; }

        /// <summary>
        /// The log of <paramref name="user" />, as <see cref="Instance" /> gives it.
        /// </summary>
        public static UserLog Get(object user) => Instance(user);

        public int BunkerSimulatorCount { get; set; }
        /// <summary>
        /// How often the user opened the laytime operation tab.
        /// </summary>
        public int MenuUsageCount { get; set; }

        public static UserLog GetLog(object user) => Instance(user);
    

        public int VoyageContractCount { get; set; }

        public int OpenCount { get; set; }


        public int Open
        {
            get => OpenCount;
            set => OpenCount = value;
        }


        public int UserSequence { get; set; }
    }
}
