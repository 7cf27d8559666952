using System;
using System.IO;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class NisAdminLauncher
    {
        /// <summary>
        /// The folder the Nis Admin program is installed into, created when asked.
        /// </summary>
        public static string GetNisAdminFolderPath(bool create)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NisAdmin");
            if (create)
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
    }
}
