using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class BlendedBunkerWindow
    {
        /// <summary>
        /// A window of the blended bunker of <paramref name="bunkerId" />; a null id opens a new bunker.
        /// </summary>
        public BlendedBunkerWindow(int? bunkerId, WindowPosition windowPosition, bool isReadOnly)
            : this(CreateViewModel(bunkerId, isReadOnly), windowPosition)
        {
        }

        /// <summary>
        /// The view model is disposed here when showing the bunker fails; otherwise the window owns it.
        /// </summary>
        private static BlendedBunkerVM CreateViewModel(int? bunkerId, bool isReadOnly)
        {
            var viewModel = BlendedBunkerVM.CreateInstance(isReadOnly);
            try
            {
                viewModel.ShowItem(bunkerId);
                return viewModel;
            }
            catch
            {
                viewModel.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The refresh button reloads the bunker list.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            btnRefresh.ItemClick += BtnRefresh_ItemClick;
        }
    }
}
