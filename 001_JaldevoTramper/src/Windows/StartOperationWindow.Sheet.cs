using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows
{
    public partial class StartOperationWindow
    {
        /// <summary>
        /// The window that starts an operation from the sheet of the workbook window: the voyage
        /// number is the sheet's name, the vessel the contract's vessel, else the section's.
        /// </summary>
        public StartOperationWindow(Estimation.WorkbookWindow owner, SheetInfo sheetInfo, ISheet sheet, VesselData sectionVessel, VesselData contractVessel)
            : this(new ToOperationVM
            {
                WorkbookId = owner.ViewModel.WorkbookId ?? 0,
                Workbook = owner.ViewModel.SheetVMs.FirstOrDefault(item => item.Sheet == sheet) ?? owner.ViewModel.Sheet,
                Vessel = contractVessel ?? sectionVessel,
                VoyageNumber = sheetInfo?.Name,
            }, new WindowPosition(owner, WindowStartupLocation.CenterOwner))
        {
        }

        /// <summary>
        /// The id of the operation started.
        /// </summary>
        public int OperationId => ViewModel.OperationId;
    }
}
