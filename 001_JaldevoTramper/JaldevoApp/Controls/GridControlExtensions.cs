using System.IO;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;

namespace Jaldevo.App.Controls
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// Makes <paramref name="row" /> the grid's current row and gives the grid the focus.
        /// </summary>
        public static void SetFocus(this GridControl grid, object row)
        {
            grid.CurrentItem = row;
            grid.Focus();
        }
    
        /// <summary>
        /// Keeps the grid's layout under <paramref name="name" /> in the program's registry key.
        /// </summary>
        public static void SaveLayoutToRegistry(this GridControl grid, string name)
        {
            using (var stream = new MemoryStream())
            using (var key = Registry.CurrentUser.CreateSubKey(Jaldevo.App.Global.Constants.Registry))
            {
                grid.SaveLayoutToStream(stream);
                key.SetValue(name, stream.ToArray(), RegistryValueKind.Binary);
            }
        }

        /// <summary>
        /// Restores the layout kept under <paramref name="name" />; with none kept, the grid keeps its own.
        /// </summary>
        public static void RestoreLayoutFromRegistry(this GridControl grid, string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(Jaldevo.App.Global.Constants.Registry))
            {
                if (key?.GetValue(name) is byte[] bytes)
                {
                    using (var stream = new MemoryStream(bytes))
                    {
                        grid.RestoreLayoutFromStream(stream);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps the grid's layout in a file named after <paramref name="name" /> in the user's program folder.
        /// </summary>
        public static void SaveGridLayoutToXml(this GridControl grid, string name)
        {
            var path = GetLayoutPath(name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            grid.SaveLayoutToXml(path);
        }

        /// <summary>
        /// Restores the layout kept under <paramref name="name" />; with none kept, the grid keeps its own.
        /// </summary>
        public static void RestoreGridLayoutFromXml(this GridControl grid, string name)
        {
            var path = GetLayoutPath(name);
            if (File.Exists(path))
            {
                grid.RestoreLayoutFromXml(path);
            }
        }

        private static string GetLayoutPath(string name) =>
            Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), System.Windows.Forms.Application.CompanyName, System.Windows.Forms.Application.ProductName, name + ".xml");
    }
}
