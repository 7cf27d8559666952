using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Ova
{
    /// <summary>
    /// A portal tab page; its logic (view model) loads the data it shows.
    /// </summary>
    public class OvaTabView : UserControl
    {
        public OvaTabVM Logic { get; set; } = new OvaTabVM();

        public object SelectedInstance { get; set; }

        /// <summary>
        /// The item selected in the page, kept across reloads.
        /// </summary>
        public object GetSelectedInstance() => SelectedInstance;
    }
}
