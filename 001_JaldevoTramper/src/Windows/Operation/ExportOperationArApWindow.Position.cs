using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ExportOperationArApWindow
    {
        /// <summary>
        /// The window with a new view model, registered to the desktop as <see cref="Load" /> does.
        /// </summary>
        public ExportOperationArApWindow(WindowPosition windowPosition)
            : this(CreateRegisteredViewModel(), windowPosition)
        {
        }

        private static ExportOperationArApVM CreateRegisteredViewModel()
        {
            var viewModel = ExportOperationArApVM.Create();
            ExportOperationArApVM.RegisterToDesktop(viewModel);
            return viewModel;
        }
    }
}
