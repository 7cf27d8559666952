using System.Collections.Generic;
using System.Collections.ObjectModel;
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

        /// <summary>
        /// The contract list window of the hire statement's contract list closed on
        /// <paramref name="contractInfo" /> (null when none was chosen): the statement's invoice
        /// takes it into the row whose list button opened it.
        /// </summary>
        public static void Take(this ContractListEdit listEdit, ContractInfo contractInfo) =>
            (listEdit.DataContext as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaInvoiceVM)?.TakeContractInfo(listEdit.FocusedIndex, contractInfo);

        public static void Take(this WorkbookListEdit listEdit, OperationWorkbookInfo workbookInfo) => Put(listEdit.WorkbookList, listEdit.FocusedIndex, workbookInfo);

        private static void Put<T>(IList<T> list, int index, T item) where T : class
        {
            if (list == null || item == null)
                return;
            if (index >= 0 && index < list.Count)
                list[index] = item;
            else
                list.Add(item);
        }

        public static void FocusEditor(this WorkbookListEdit listEdit) => listEdit.Focus();

        public static void SetCommodityFocus(this WorkbookListEdit listEdit) => listEdit.Focus();

        /// <summary>
        /// The contract of the editor's row <paramref name="index" /> (its focused row), when the
        /// statement holds it; null otherwise.
        /// </summary>
        public static ContractInfo GetSelectedContractInfo(this ObservableCollection<ContractInfo> contractInfos, ObservableCollection<ContractInfo> listSource, int index) =>
            listSource != null && index >= 0 && index < listSource.Count && contractInfos.Contains(listSource[index]) ? listSource[index] : null;
    }
}
