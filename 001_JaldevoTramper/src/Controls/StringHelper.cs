using System.IO;

namespace Jaldevo.Tramper.Controls
{
    public static class StringHelper
    {
        /// <summary>
        /// True when <paramref name="path" /> names an existing file (not a folder).
        /// </summary>
        public static bool IsFileName(string path) => File.Exists(path);

        /// <summary>
        /// The port as text: its name.
        /// </summary>
        public static string ParsePortStr(Jaldevo.Types.IPortDescriptor port) => port?.GetPortName();
    }
}
