using System.Diagnostics;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public static class ProcessStartHelper
    {
        /// <summary>
        /// Opens the address or file with the program the system gives it.
        /// </summary>
        public static Task StartAsync(string address) => Task.Run(() => Process.Start(address));
    }
}
