using System;
using System.IO;

namespace Jaldevo.Tramper.Dialogs
{
    public static class TramperDirectory
    {
        /// <summary>
        /// The program's system folder, beside its own files.
        /// </summary>
        public static string GetSystemDirectory() => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System");
    }
}
