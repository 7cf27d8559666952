using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ShellAction
    {
        /// <summary>
        /// Opens the address with the shell (the default browser).
        /// </summary>
        public static Task Execute(Uri uri)
        {
            return Task.Run(() => Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true })?.Dispose());
        }
    }
}
