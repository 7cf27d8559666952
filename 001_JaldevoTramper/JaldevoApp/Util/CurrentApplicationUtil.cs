using System.Diagnostics;
using System.Linq;

namespace Jaldevo.App.Util
{
    public static class CurrentApplicationUtil
    {
        /// <summary>
        /// The other running processes of this program, the current one left out.
        /// </summary>
        public static Process[] GetOtherInstances()
        {
            using Process current = Process.GetCurrentProcess();
            return Process.GetProcessesByName(current.ProcessName).Where(x => x.Id != current.Id).ToArray();
        }
    }
}
