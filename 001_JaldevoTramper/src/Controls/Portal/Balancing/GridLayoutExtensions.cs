using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.IO;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Keeps grid layouts by key for the running session.
    /// </summary>
    public static class GridLayoutExtensions
    {
        private static readonly Dictionary<string, byte[]> layouts = new Dictionary<string, byte[]>();

        public static void SaveDefaultLayout(this GridControl grid, string key)
        {
            using (var stream = new MemoryStream())
            {
                grid.SaveLayoutToStream(stream);
                layouts[key] = stream.ToArray();
            }
        }

        public static void LoadDefaultLayout(this GridControl grid, string key)
        {
            if (layouts.TryGetValue(key, out var layout))
            {
                using (var stream = new MemoryStream(layout))
                {
                    grid.RestoreLayoutFromStream(stream);
                }
            }
        }

        public static void StoreLayoutToStorage(this GridControl grid, string key)
        {
            grid.SaveDefaultLayout(key);
        }

        public static void LoadConfigFromStorage(this GridControl grid, string key)
        {
            grid.LoadDefaultLayout(key);
        }
    }
}
