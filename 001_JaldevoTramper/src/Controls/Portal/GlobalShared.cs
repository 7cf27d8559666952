using System;
using System.IO;
using System.Reflection;
using System.Windows.Media;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class GlobalShared
    {
        public static readonly EventArgs EmptyArgs = EventArgs.Empty;

        public static readonly Brush InvalidPathNameBackground = Brushes.MistyRose;

        public static string DisplayVersion => Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? string.Empty;

        /// <summary>
        /// True when the folder of the data path exists.
        /// </summary>
        public static bool EnsureEditDataPath(string path) => !string.IsNullOrEmpty(path) && Directory.Exists(path);

        /// <summary>
        /// True when the editor holds a UNC path (\\server\share...).
        /// </summary>
        public static bool IsNetworkShareFolder(BaseEdit edit) => edit.EditValue is string path && path.StartsWith(@"\\", StringComparison.Ordinal);

        public static bool HasInvalidChars(string path) => path != null && path.IndexOfAny(Path.GetInvalidPathChars()) >= 0;
    }
}
