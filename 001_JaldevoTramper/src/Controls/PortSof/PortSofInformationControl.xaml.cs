/*
 * Code-behind for the port SOF information panel. Agent-list events are sent to PortSofVM using
 * the list's focused index. Apply-accounts requests and duplicate-name checks go to the host
 * through this control's events. Keyboard navigation moves operation → cargo quantity → agent list
 * and back to operation. Each field's backward and forward handlers point to its neighbours in
 * that loop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Controls.PortSof
{
    public partial class PortSofInformationControl : UserControl
    {
        public event ApplyAccountsEventHandler ApplyAccountsIdClick;
        /// <summary>
        /// The host answers whether an account name is already in use. With no subscriber, the
        /// answer is false.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        private PortSofVM ViewModel => (PortSofVM) this.DataContext;
        public int FocusedAgentIndex => aleAgents.FocusedIndex;

        public PortSofInformationControl()
        {
            InitializeComponent();
        }

        public void InitFocus()
        {
            cbeOperation.TrySetFocus();
        }

        /// <summary>
        /// Any binding that writes a value to its source inside this control triggers IsEtaChanged.
        /// </summary>
        private void UserControl_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ViewModel.IsEtaChanged();
        }

        private void AleAgents_AddRowButtonClick(object sender, EventArgs e)
        {
            // The current focused index tells the view model where the new agent goes.
            ViewModel.AddAgent(aleAgents.FocusedIndex);
        }

        private void AleAgents_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.RemoveAgent(aleAgents.FocusedIndex);
        }

        /// <summary>
        /// Passes both the old and new account values, along with the focused row, so the view
        /// model can update that agent's name.
        /// </summary>
        private void AleAgents_AccountChanged(object sender, ItemEventArgs e)
        {
            ViewModel.UpdateSelectedAgentsName(
                aleAgents.FocusedIndex,
                e.OldValue,
                e.NewValue);
        }

        /// <summary>
        /// Re-raised with this control as sender, so hosts subscribe here rather than to the inner
        /// list.
        /// </summary>
        private void AleAgents_ApplyAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ApplyAccountsIdClick?.Invoke(this, e);
        }

        private bool AleAgents_IsExistDuplicatedAccountNames(string accountName)
        {
            return IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;
        }

        private void CbeOperation_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // From the operation box, backward movement wraps to the last agent row and forward
            // movement goes to cargo quantity.
            cbeOperation.TryMoveNext(e,
                () => FocusLastAgent(),
                () => teCargoQuantity.TrySetFocus());
        }

        private void TeCargoQuantity_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            // Enter and Tab return early and are never passed to TryMoveNext here.
            if (key == Key.Enter || key == Key.Tab)
                return;

            teCargoQuantity.TryMoveNext(e,
                () => cbeOperation.TrySetFocus(),
                () => aleAgents.InitFocus());
        }

        /// <summary>
        /// Leaving the agent list backward returns to cargo quantity.
        /// </summary>
        private void AleAgents_PrevFocus()
        {
            teCargoQuantity.TrySetFocus();
        }

        /// <summary>
        /// Leaving the agent list forward wraps to the operation box, closing the loop.
        /// </summary>
        private void AleAgents_NextFocus()
        {
            cbeOperation.TrySetFocus();
        }

        private void FocusLastAgent()
        {
            aleAgents.LastFocus();
        }
    }
}
