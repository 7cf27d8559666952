/*
 * Code-behind for a dialog that edits one off-hire item of a time charter. XAML supplies a
 * TimeCharterOffHireVM as DataContext, and the constructor initializes it with the charter,
 * workbook, vessel, charter party type and item. Handlers pass user edits on to the view model:
 * sailing type, ports, the TC-out flag, and the bunker and other-account grid cells. The view
 * model then recomputes totals. The window also handles keyboard flow (Escape, F5,
 * Delete/Backspace, moving between grids) and refits its height when content changes. OK validates
 * the item and sets DialogResult to true, after which the caller reads Data and IsCopyToHead.
 */
namespace Jaldevo.Tramper.Windows.Operation
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.TimeCharter;
    using Jaldevo.Tramper.ViewModel.Operation;
    using Jaldevo.Types;

    /// <summary>
    /// Interaction logic for TimeCharterOffHireItemWindow.xaml
    /// </summary>
    public partial class TimeCharterOffHireItemWindow : BaseWindow
    {
        /// <summary>
        /// A plain cast, so any other DataContext type throws InvalidCastException; every handler
        /// and both public properties depend on it.
        /// </summary>
        private TimeCharterOffHireVM ViewModel => (TimeCharterOffHireVM)this.DataContext;

        /// <summary>
        /// Exposes the item that the view model edits in place, so the caller reads the entered
        /// values here after the dialog returns.
        /// </summary>
        public OffHireItem Data => this.ViewModel.Item;

        /// <summary>
        /// An indeterminate (null) check state counts as not copying to the head.
        /// </summary>
        public bool IsCopyToHead => this.ceCopyToHeadCp.IsChecked ?? false;

        /// <summary>
        /// Looked up once when the window is constructed; FindResource throws if the resource key
        /// is absent, so the window cannot be created without it.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("GeneralCalculatedBackground");

        public TimeCharterOffHireItemWindow(WindowPosition windowPosition, TimeCharterVM timeCharterVM, OperationWorkbook workbook, VesselData vesselData, CharterPartyType charterPartyType, OffHireItem offHireItem, bool isReadOnly = false)
        {
            // Must run first: it creates the named controls and the DataContext that the
            // Initialize call below goes through.
            this.InitializeComponent();

            WindowPositioner.SetPosition(windowPosition, this);

            this.ViewModel.Initialize(timeCharterVM, workbook, vesselData, charterPartyType, offHireItem, isReadOnly);
        }

        private void WOffHireItem_Loaded(object sender, RoutedEventArgs e)
        {
            this.cbStartPort.Focus();

            // Setting the default here, on Loaded, replaces whatever check state the markup gave
            // before the user sees the window.
            this.ceCopyToHeadCp.IsChecked = this.ViewModel.IsDefaultCopyToHead();
        }

        private void WOffHireItem_Shown(object sender, EventArgs e)
        {
            this.ResizeWindow();
        }

        private void ResizeWindow()
        {
            // Background priority runs the resize after pending layout, so ActualHeight and
            // ScrollableHeight describe the current content. For example, with ActualHeight 600
            // and ScrollableHeight 120, Height becomes 720 and nothing in svMain has to scroll.
            // Switching back to Manual stops later content changes from resizing the window on
            // their own.
            this.Dispatcher.InvokeAsync(() =>
            {
                this.SizeToContent = SizeToContent.WidthAndHeight;

                this.Height = this.ActualHeight + this.svMain.ScrollableHeight;

                this.SizeToContent = SizeToContent.Manual;
            }, System.Windows.Threading.DispatcherPriority.Background);
        }

        #region Model Event

        private void WOffHireItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void WOffHireItem_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // A change to the rate takes the narrower UpdateTotalAmount path; any other bound
            // field triggers the full RecalculateTotalAmount.
            if (e.OriginalSource == this.seRate)
            {
                this.ViewModel.UpdateTotalAmount();
            }
            else
            {
                this.ViewModel.RecalculateTotalAmount();
            }
        }

        #endregion Model Event

        #region Page Action

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in a fixed order, and the first failure shows its message, focuses the
            // matching editor and returns with the dialog still open. Port is required for both
            // sailing types.
            if (this.Data.Port == null)
            {
                this.ShowInformation(SR.MESSAGE_TCL_STARTTIME_001);
                this.cbStartPort.Focus();
                return;
            }

            if (this.Data.Type == OffHireSailingType.Port)
            {
                // A port off-hire keeps no start or end port, so these are cleared rather than
                // validated; only the sea type requires StartPort.
                this.Data.StartPort = null;
                this.Data.EndPort = null;
            }
            else if (this.Data.StartPort == null)
            {
                this.ShowInformation(SR.MESSAGE_TCL_STARTTIME_001);
                this.cbStartSea.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(this.Data.DueTo))
            {
                this.ShowInformation(SR.MESSAGE_TCL_DUETO_001);
                this.teDueTo.Focus();
                return;
            }

            // StartTime and EndTime share one message, and each is tested only for null.
            if (this.Data.StartTime == null)
            {
                this.ShowInformation(SR.MESSAGE_TCL_ONFTIME_001);
                this.deStartTime.Focus();
                return;
            }

            if (this.Data.EndTime == null)
            {
                this.ShowInformation(SR.MESSAGE_TCL_ONFTIME_001);
                this.deEndTime.Focus();
                return;
            }

            var rate = this.Data.Rate;
            if (rate is null)
            {
                this.ShowInformation(SR.MESSAGE_TCL_RATE_001);
                this.seRate.Focus();
                return;
            }
            else
            {
                // Reached only when every check above passed; for a modal window this closes it
                // and ShowDialog returns true.
                this.DialogResult = true;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 advances focus like Tab, and marking it handled stops further processing of the
            // key.
            if (e.Key == Key.F5)
            {
                this.MoveFocusNext(null);
                e.Handled = true;
            }
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // A popup editor hosted in a grid cell moves to the next cell of its own grid view;
            // any other popup editor moves window focus forward.
            if (sender is PopupBaseEdit edit && edit.Parent is EditGridCellData cellData)
            {
                cellData.View.MoveNextCell();
            }
            else
            {
                this.MoveFocusNext(null);
            }
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5 && sender is PopupBaseEdit edit)
            {
                // With the popup open, F5 selects the editor text instead of moving on; with it
                // closed the key is left unhandled.
                if (edit.IsPopupOpen)
                {
                    edit.SelectAll();
                    e.Handled = true;
                }
            }
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            if (focused is null)
            {
                // With no element given, the element holding keyboard focus is used; if nothing is
                // focused, the call does nothing.
                focused = Keyboard.FocusedElement as UIElement;
            }

            if (focused is null) return;

            focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        #endregion Page Action

        #region Vassel Property

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            new VesselDetailWindow(this.GetWindowPosition(), this.ViewModel.VesselData).ShowDialog();
        }

        #endregion Vassel Property

        #region Sailing Times

        private void SailingTypeRodioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton radioButton)
            {
                // The IsLoaded guard ignores check changes raised while the radio buttons are
                // still being set up, so they cannot overwrite the view model's Type during load.
                if (radioButton.IsLoaded)
                {
                    if (radioButton == this.rbPort)
                    {
                        this.ViewModel.Type = OffHireSailingType.Port;
                    }
                    else if (radioButton == this.rbSea)
                    {
                        this.ViewModel.Type = OffHireSailingType.Sea;
                    }
                }
            }
        }

        private void CeTcOut_Checked(object sender, RoutedEventArgs e)
        {
            // Checked and Unchecked each re-test IsChecked before updating IsTcOut. Both then
            // refit the window, since the flag can change what the form shows.
            if (sender is CheckEdit edit && edit.IsChecked == true)
            {
                this.ViewModel.IsTcOut = true;

                this.ResizeWindow();
            }
        }

        private void CeTcOut_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckEdit edit && edit.IsChecked != true)
            {
                this.ViewModel.IsTcOut = false;

                this.ResizeWindow();
            }
        }

        private void CbStart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is ComboBoxEdit edit)
            {
                // Both selectable item types display only the port abbreviation; a null Port
                // yields null text, and other item types keep the default text.
                if (edit.SelectedItem is TimeCharterPortItem charterItem)
                {
                    e.DisplayText = charterItem.Port?.PortAbbreviation;
                    e.Handled = true;
                }
                else if (edit.SelectedItem is TimeCharterOutPortItem outItem)
                {
                    e.DisplayText = outItem.Port?.PortAbbreviation;
                    e.Handled = true;
                }
            }
        }

        private void CbStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only string values from loaded combos are forwarded. The port and sea start combos
            // both write StartPort, and the two TC-out combos both write TcOutPort.
            if (sender is ComboBoxEdit edit && edit.IsLoaded && e.NewValue is string value)
            {
                if (edit == this.cbStartPort || edit == this.cbStartSea)
                {
                    this.ViewModel.StartPort = value;
                }
                else if (edit == this.cbStartTcOutPort || edit == this.cbStartTcOutSea)
                {
                    this.ViewModel.TcOutPort = value;
                }
            }
        }

        #endregion Sailing Port Items

        #region Port Controls

        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit editor && editor.IsLoaded)
            {
                this.ChangePort(editor, e.NewValue as IPort);
            }
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            if (sender is PortEdit editor)
            {
                this.ChangePort(editor, null);
            }
        }

        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEditButton button && button.Parent is PortEdit editor)
            {
                this.ChangePort(editor, e.NewValue as IPort);
            }
        }

        /// <summary>
        /// BeginInit and EndInit bracket the update, and the finally ensures EndInit runs even if a
        /// view model setter throws. peStartPort and peStartSea both set Port and peEndSea sets
        /// EndPort; any other editor only gets the focus step.
        /// </summary>
        private void ChangePort(PortEdit editor, IPort port)
        {
            editor.BeginInit();
            try
            {
                if (editor == this.peStartPort || editor == this.peStartSea)
                {
                    this.ViewModel.Port = port;
                }
                else if (editor == this.peEndSea)
                {
                    this.ViewModel.EndPort = port;
                }

                // Focus moves on only for a real, non-custom port, so an editor holding a custom
                // port keeps focus.
                if (port != null && !(port is CustomPort))
                {
                    this.MoveFocusNext(editor);
                }
            }
            finally
            {
                editor.EndInit();
            }
        }

        private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit editor)
            {
                // Pushes the new value to the bound source immediately rather than waiting for the
                // binding's own update trigger; an editor without a binding is skipped.
                BindingOperations.GetBindingExpression(editor, PortEdit.EditValueProperty)?.UpdateSource();
            }
        }

        #endregion Port Controls

        #region Hire

        private void TvHire_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Every cell background in the hire view is painted with the calculated brush,
            // whatever the column.
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                e.Result = this.calculatedBrush;
                e.Handled = true;
            }
        }

        #endregion Hire

        #region Bunker

        private void GcBunker_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.gcBunkerType)
            {
                // Only the bunker type column is localized, from its value's string form; a null
                // value gives null text.
                e.DisplayText = e.Value?.ToString()?.Localize();
            }
        }

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.ViewModel.RecalculateTotalAmount();
        }

        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                if (e.Column == this.gcBunkerPrice)
                {
                    e.Result = this.calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A qualifying Delete/Backspace clears the focused cell and refreshes the row. A
            // handled key skips edge navigation.
            if (this.IsDeleteCondition(e, this.tvBunker))
            {
                this.gcBunker.SetFocusedRowCellValue(this.gcBunker.CurrentColumn, null);
                this.gcBunker.RefreshRow(this.tvBunker.FocusedRowHandle);

                e.Handled = true;
            }

            if (e.Handled)
            {
                return;
            }

            // Leaving the grid one way focuses seCev, or seRate when seCev is disabled. Leaving it
            // the other way focuses the first cell of tvOther.
            if (this.seCev.IsEnabled)
            {
                this.tvBunker.HandleEdgeNavigation(e, () => this.seCev.Focus(), () => this.tvOther.FocusFirstCell());
            }
            else
            {
                this.tvBunker.HandleEdgeNavigation(e, () => this.seRate.Focus(), () => this.tvOther.FocusFirstCell());
            }
        }

        private void BtnApplyBunkerConsumption_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.ApplyBunkerConsumption();
        }

        #endregion Consumption

        #region Others Account controls

        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits to the account column are handled through ChangeAccount, so only the other
            // columns trigger a recalculation here.
            if (e.Column != this.gcAccount)
            {
                this.ViewModel.RecalculateTotalAmount();
            }
        }

        private void TvOther_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.IsDeleteCondition(e, this.tvOther))
            {
                // Clearing the account column goes through ChangeAccount with null id and name,
                // using the list index rather than the row handle. Other columns are nulled
                // directly in the grid.
                if (this.gcOther.CurrentColumn == this.gcAccount)
                {
                    var rowIndex = this.gcOther.GetListIndexByRowHandle(this.tvOther.FocusedRowHandle);
                    this.ViewModel.ChangeAccount(rowIndex, null, null);
                }
                else
                {
                    this.gcOther.SetFocusedRowCellValue(this.gcOther.CurrentColumn, null);
                }

                this.gcOther.RefreshRow(this.tvOther.FocusedRowHandle);

                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Edge navigation links this grid back to the last cell of tvBunker and forward to
                // the OK button.
                this.tvOther.HandleEdgeNavigation(e, () => this.tvBunker.FocusLastCell(), () => this.btnOk.Focus());
            }
        }

        /// <summary>
        /// Returns true only for Delete or Backspace pressed while no in-place editor is active, so
        /// those keys still edit text inside an open editor, and only when the view model's
        /// CanDelete allows it.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                if (view.ActiveEditor != null)
                {
                    return false;
                }
                else
                {
                    return this.ViewModel.CanDelete;
                }
            }

            return false;
        }

        private void BtnAddOtherItem_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button)
            {
                // Grid row handles are converted to source list positions because the view model
                // works by list index.
                var rowIndex = this.gcOther.GetListIndexByRowHandle(button.RowHandle);
                this.ViewModel.AddOtherItem(rowIndex);
            }
        }

        private void BtnDeleteOtherItem_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button)
            {
                var rowIndex = this.gcOther.GetListIndexByRowHandle(button.RowHandle);
                this.ViewModel.DeleteOtherItem(rowIndex);
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is Controls.Account.AccountEdit editor && editor.Parent is EditGridCellData cellData)
            {
                // The row handle comes from the grid cell that hosts the editor, which matches
                // only when the editor sits inside a grid cell.
                var rowNumber = this.gcOther.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
                this.ViewModel.ChangeAccount(rowNumber, e.NewValue, e.NewText);
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // Forwards the base id, new id and base name of the renamed account so the view model
            // can apply the new id to the duplicated accounts.
            this.ViewModel.ApplyDupluicatedAccountsId(e.BaseAccountId, e.NewAccountId, e.BaseAccountName);
        }

        /// <summary>
        /// Used as a callback by the account editor to ask whether an account name already exists
        /// in the view model's data.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return this.ViewModel.IsExistDuplicatedAccountName(accountName);
        }

        #endregion Others Account
    }
}
