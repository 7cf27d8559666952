using System.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The operation list of a window shown as a dialog to choose a workbook.
    /// </summary>
    public class ModalOperationListVM : OperationListVM
    {
        public ModalOperationListVM(Window owner)
            : base(true)
        {
            Owner = owner;
        }

        /// <summary>
        /// The dialog the list is shown in.
        /// </summary>
        public Window Owner { get; }
    }
}
