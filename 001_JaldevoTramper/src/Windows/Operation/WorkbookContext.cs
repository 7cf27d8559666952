using System.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// What an operation workbook window keeps beside its sheets: the voyage period window it
    /// opened and the user's options.
    /// </summary>
    public class WorkbookContext
    {
        private readonly Window owner;
        private readonly WorkbookVM workbookVM;

        public WorkbookContext(Window owner, WorkbookVM workbookVM)
        {
            this.owner = owner;
            this.workbookVM = workbookVM;
        }

        public VoyagePeriodWindow VoyagePeriodWindow { get; private set; }

        public OptionConfig Config => OptionManager.Current.Config;

        /// <summary>
        /// Opens the voyage period of the selected voyage sheet; modal only when asked.
        /// </summary>
        public void ShowVoyagePeriodWindow(bool isModal)
        {
            if (!(workbookVM.ViewModel is VoyageVM voyageVM))
                return;

            VoyagePeriodWindow = new VoyagePeriodWindow(voyageVM.Sheet.PortCalls.Items) { Owner = owner };
            if (isModal)
                VoyagePeriodWindow.ShowDialog();
            else
                VoyagePeriodWindow.Show();
        }
    }
}
