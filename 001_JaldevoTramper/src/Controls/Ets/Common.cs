using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Controls.Ets
{
    internal static class Common
    {
        /// <summary>
        /// The address of a help page; the help site is not part of this repository, so the address is made of the page and anchor alone.
        /// </summary>
        public static string GetHelpURL(string page, string anchor = null)
        {
            return page + anchor;
        }

        public static void StartProcess(string fileName)
        {
            try
            {
                Process.Start(fileName);
            }
            catch (Exception)
            {
            }
        }
    }
}
