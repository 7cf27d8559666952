using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class WorkbookVMExtension
    {
        /// <summary>
        /// A new voyage sheet for the MAMD data, named after it.
        /// </summary>
        public static ISheetVM GetMamdSheetVM(MamdData mamdData) => new VoyageVM { Name = mamdData.Text };
    }
}
