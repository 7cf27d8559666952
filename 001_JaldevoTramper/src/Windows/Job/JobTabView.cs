using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Job
{
    /// <summary>
    /// A portal tab page; its logic (view model) loads the data it shows.
    /// </summary>
    public class JobTabView : UserControl
    {
        public JobTabVM Logic { get; set; } = new JobTabVM();

        public object SelectedInstance { get; set; }

        /// <summary>
        /// The item selected in the page, kept across reloads.
        /// </summary>
        public object GetSelectedInstance() => SelectedInstance;
    }
}
