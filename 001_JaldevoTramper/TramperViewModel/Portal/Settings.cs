using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's user settings, kept while the program runs.
    /// </summary>
    public class Settings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static Settings Instance { get; } = new Settings();

        public object GetValue(string name) => values.TryGetValue(name, out var value) ? value : null;

        /// <summary>
        /// Keeps the grid's layout under the name in the local settings.
        /// </summary>
        public void SaveGridControlLayout(GridControl grid, string name) => grid.SaveGridLayoutToXml(name);

        /// <summary>
        /// Restores the grid's layout kept under the name; with none kept, the grid keeps its own.
        /// </summary>
        public void LoadGridControlLayout(GridControl grid, string name) => grid.RestoreGridLayoutFromXml(name);

        /// <summary>
        /// When a new user is asked to choose vessels; by default only while the list is empty.
        /// </summary>
        public static ShowInitialVesselSelectDialog ShowInitialVesselSelectDialog { get; set; } = ShowInitialVesselSelectDialog.ShowWhenVesselCountIs0;

        /// <summary>
        /// The user's option of the name, as <see cref="GetValue" /> holds it.
        /// </summary>
        public object GetOption(string name) => GetValue(name);
    }
}
