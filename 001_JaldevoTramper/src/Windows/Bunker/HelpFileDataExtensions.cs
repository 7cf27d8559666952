using System;
using System.IO;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class HelpFileDataExtensions
    {
        /// <summary>
        /// The address of the help file, in the Help folder beside the program.
        /// </summary>
        public static string GetUrl(this HelpFileData helpFile) =>
            new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", helpFile + ".html")).AbsoluteUri;
    }
}
