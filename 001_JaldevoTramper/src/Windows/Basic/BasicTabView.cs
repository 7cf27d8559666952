using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Basic
{
    /// <summary>
    /// A portal tab page; its logic (view model) loads the data it shows.
    /// </summary>
    public class BasicTabView : UserControl
    {
        public BasicTabVM Logic { get; set; } = new BasicTabVM();

        public object SelectedInstance { get; set; }

        /// <summary>
        /// The item selected in the page, kept across reloads.
        /// </summary>
        public object GetSelectedInstance() => SelectedInstance;
    }
}
