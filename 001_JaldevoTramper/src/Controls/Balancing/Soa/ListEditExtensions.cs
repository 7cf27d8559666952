using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The lists that the workbook and contract list editors edit.
    /// </summary>
    public static class ListEditExtensions
    {
        public static ObservableCollection<OperationWorkbookInfo> GetListSource(this WorkbookListEdit listEdit) => listEdit.WorkbookList;

        public static ObservableCollection<ContractInfo> GetListSource(this ContractListEdit listEdit) => listEdit.ContractList;

        public static void FocusEditor(this WorkbookListEdit listEdit) => listEdit.Focus();

        public static void SetCommodityFocus(this WorkbookListEdit listEdit) => listEdit.Focus();

        /// <summary>
        /// The first contract of the editor's list that the statement holds too, or null.
        /// </summary>
        public static ContractInfo GetSelectedContractInfo(this ObservableCollection<ContractInfo> contractInfos, ObservableCollection<ContractInfo> listSource) =>
            listSource?.FirstOrDefault(contractInfos.Contains);
    }
}
