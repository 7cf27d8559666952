using System;
using System.IO;

namespace Jaldevo.Common.WCF.Balancing
{
    public static class NisLauncher
    {
        /// <summary>
        /// The updater program beside the program's own files.
        /// </summary>
        public static string UpdatorExePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updator.exe");
    }
}
