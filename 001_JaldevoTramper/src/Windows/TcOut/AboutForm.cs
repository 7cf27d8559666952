using System;
using System.IO;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The program's about and help pages.
    /// </summary>
    internal static class AboutForm
    {
        public static HelpPageLink HelpPage { get; } = new HelpPageLink(nameof(HelpPage));

        public class HelpPageLink
        {
            private readonly string name;

            public HelpPageLink(string name)
            {
                this.name = name;
            }

            /// <summary>
            /// The address of the page, in the Help folder beside the program, with its arguments
            /// as the query.
            /// </summary>
            public string GetUrl(string[] args)
            {
                var url = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", name + ".html")).AbsoluteUri;
                return args.Length == 0 ? url : url + "?" + string.Join("&", args);
            }
        }
    }
}
