using System.Linq;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class SingleBunkerWindow
    {
        /// <summary>
        /// The open window of this bunker, or null when there is none.
        /// </summary>
        public static BaseWindow Show(int bunkerId, bool isReadOnly) =>
            BaseWindow.OpenWindows.OfType<SingleBunkerWindow>().FirstOrDefault(w => w.BunkerId == bunkerId && !w.IsClosed);

        /// <summary>
        /// A window of the bunker of <paramref name="bunkerId" />; a null id opens a new bunker.
        /// </summary>
        public SingleBunkerWindow(int? bunkerId, WindowPosition windowPosition, bool isReadOnly)
            : this(CreateViewModel(bunkerId, isReadOnly), windowPosition)
        {
        }

        private static Tramper.ViewModel.Bunker.SingleBunkerVM CreateViewModel(int? bunkerId, bool isReadOnly)
        {
            var viewModel = new Tramper.ViewModel.Bunker.SingleBunkerVM(isReadOnly);
            viewModel.InitializeForScreen(bunkerId);
            return viewModel;
        }

        /// <summary>
        /// The category and consumer unit editors hand the user's choice to the view model.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            cbCategoryType.EditValueChanged += CbCategoryType_EditValueChanged;
            cbConsumerUnitType.EditValueChanged += CbConsumerUnitType_EditValueChanged;
        }
    }
}
