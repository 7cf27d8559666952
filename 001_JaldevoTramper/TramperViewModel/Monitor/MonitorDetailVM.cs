/*
 * Holds the monitor detail view's choices: a fixed option object, the bunker grid option and a
 * user speed. The last two change only through their two methods, and the speed may be null.
 */
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorDetailVM
    {
        public MonitorOption Option { get; } = new MonitorOption();

        public MonitorBunkerGridViewOption BunkerOption { get; private set; }

        public double? UserSpeed { get; private set; }

        public void SetBunkerOption(MonitorBunkerGridViewOption option)
        {
            BunkerOption = option;
        }

        public void UpdateUserSpeed(double? userSpeed)
        {
            UserSpeed = userSpeed;
        }
    }
}
