using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// Where the program's online information is. The information server is not rebuilt here: a
    /// manual is looked for in the program's folder.
    /// </summary>
    public static class InfoHost
    {
        public static Task<string> GetOnlineManualUrlAsync(string path) =>
            Task.FromResult(new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory), path).ToString());
    }
}
