namespace Jaldevo.Tramper.Windows.Balancing
{
    using System;
    using System.Windows;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

    public partial class OperationExpenseWindow
    {
        /// <summary>
        /// The window of the operation expense with the id, opened by the portal over its owner.
        /// </summary>
        public OperationExpenseWindow(Window owner, WindowPosition position, int? balancingId)
            : this(LoadViewModel(balancingId), position)
        {
            Owner = owner;
        }

        private static OperationExpenseVM LoadViewModel(int? balancingId)
        {
            var viewModel = new OperationExpenseVM();
            viewModel.Load(balancingId, WorkbookOpenType.Update);
            return viewModel;
        }

        /// <summary>
        /// The kind of balancing the window saves, for the folder it is saved into.
        /// </summary>
        public BalancingType WindowType => BalancingType.OperationExpense;

        private Window GetOwnerWindow() => Owner ?? this;

        /// <summary>
        /// Ends the editing of the grids, so their values reach the view model.
        /// </summary>
        private void CommitEditing()
        {
            (GcPayable.View as TableView)?.CommitEditing();
            (GcReceivable.View as TableView)?.CommitEditing();
        }

        /// <summary>
        /// Closes the window without asking to save.
        /// </summary>
        private void CloseWithoutConfirmation()
        {
            Closing -= Window_Closing;
            Close();
        }

        private bool ShowQuestionYesCancel(string format, params object[] args) => ShowQuestion(format, args);

        /// <summary>
        /// Tells the user something; <paramref name="onClosed" /> runs once the message is closed.
        /// </summary>
        private void ShowInformationOk(string message, string caption = null, Action onClosed = null)
        {
            System.Windows.MessageBox.Show(this, message, caption ?? Title, MessageBoxButton.OK, MessageBoxImage.Information);
            onClosed?.Invoke();
        }

        internal sealed partial class AddVesselClosure
        {
            /// <summary>
            /// The vessel saved in the dialog becomes the expense's vessel.
            /// </summary>
            internal void ApplySavedVessel()
            {
                Owner.viewModel.SaveNewByVessel(dialog.GetData());
            }
        }

        /// <summary>
        /// Asks whether to save the changes; gives the name of the answer (Yes, No or Cancel). The
        /// message comes in two languages; the first is shown.
        /// </summary>
        private string SaveQuestion(string message, string localizedMessage) =>
            MessageBox.Show(this, message, Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question).ToString();
    }
}
