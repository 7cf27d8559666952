using System;
using System.IO;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class FileNames
    {
        /// <summary>
        /// A file of the program's etc folder.
        /// </summary>
        public static string GetEtcPath(string fileName) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "etc", fileName);
    }
}
