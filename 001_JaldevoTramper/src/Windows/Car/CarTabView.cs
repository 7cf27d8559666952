using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Car
{
    /// <summary>
    /// A portal tab page; its logic (view model) loads the data it shows.
    /// </summary>
    public class CarTabView : UserControl
    {
        public CarTabVM Logic { get; set; } = new CarTabVM();

        public object SelectedInstance { get; set; }

        /// <summary>
        /// The item selected in the page, kept across reloads.
        /// </summary>
        public object GetSelectedInstance() => SelectedInstance;
    }
}
