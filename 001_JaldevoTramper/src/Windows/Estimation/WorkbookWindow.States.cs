/*
 * Declares two value types that pair a contract with either a sheet or a sheet view model.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Because these are structs, they are copied on assignment, and their fields are public
        /// and writable.
        /// </summary>
        internal struct ConfirmContractState
        {
            public ISheet sheet;
            public IContract contract;
        }

        internal struct LoadContractState
        {
            public ISheetVM sheetVM;
            public IContract contract;
        }
    }
}
