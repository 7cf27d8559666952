using System;
using System.Diagnostics;

namespace Jaldevo.Tramper
{
    public static class Messages
    {
        /// <summary>
        /// Opens the given address or file with its associated program; false when it cannot be started.
        /// </summary>
        public static bool TryStartProcess(string fileName)
        {
            try
            {
                Process.Start(fileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
