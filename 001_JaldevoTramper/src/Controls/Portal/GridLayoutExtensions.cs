using System.IO;
using System.Linq;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Portal;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Keeps a portal grid's layout (its columns' widths and order) in the registry, under a name
    /// of its own.
    /// </summary>
    public static class GridLayoutExtensions
    {
        private static string GridRegistryPath => AppInfo.RegistryPath + @"\Grid";

        public static void SaveLayout(this GridControl gridControl, string name)
        {
            using var stream = new MemoryStream();
            gridControl.SaveLayoutToStream(stream);

            using var key = Registry.CurrentUser.CreateSubKey(GridRegistryPath);
            key.SetValue(name, stream.ToArray(), RegistryValueKind.Binary);
        }

        /// <summary>
        /// A layout never saved leaves the grid as its XAML sets it.
        /// </summary>
        public static void RestoreLayout(this GridControl gridControl, string name)
        {
            using var key = Registry.CurrentUser.CreateSubKey(GridRegistryPath);
            if (key.GetValue(name) is byte[] bytes)
            {
                using var stream = new MemoryStream(bytes);
                gridControl.RestoreLayoutFromStream(stream);
            }
        }

        public static void SaveActualTableSizes(this GridControl gridControl, string name) => gridControl.SaveLayout(name);

        public static void ApplyActualTableSizes(this GridControl gridControl, string name) => gridControl.RestoreLayout(name);

        public static void SaveLayoutToRegistry(this GridControl gridControl, string name) => gridControl.SaveLayout(name);

        public static void LoadLayoutFromRegistry(this GridControl gridControl, string name) => gridControl.RestoreLayout(name);

        public static void RestoreLayoutFromRegistry(this GridControl gridControl, string name) => gridControl.RestoreLayout(name);

        public static void SaveGridLayout(this GridControl gridControl, string name) => gridControl.SaveLayout(name);

        public static void LoadGridLayout(this GridControl gridControl, string name) => gridControl.RestoreLayout(name);

        /// <summary>
        /// Keeps the grid's layout under the name in the key.
        /// </summary>
        public static void SaveState(this GridControl gridControl, RegistryKey key, string name)
        {
            if (key == null)
                return;

            using var stream = new MemoryStream();
            gridControl.SaveLayoutToStream(stream);
            key.SetValue(name, stream.ToArray(), RegistryValueKind.Binary);
        }

        public static void RestoreState(this GridControl gridControl, RegistryKey key, string name)
        {
            if (key?.GetValue(name) is byte[] bytes)
            {
                using var stream = new MemoryStream(bytes);
                gridControl.RestoreLayoutFromStream(stream);
            }
        }

        public static System.Collections.Generic.IEnumerable<object> GetSelectedRows(this GridControl gridControl) =>
            gridControl.SelectedItems.Cast<object>();
    }
}
