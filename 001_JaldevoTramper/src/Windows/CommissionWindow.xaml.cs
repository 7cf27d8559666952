/*
 * Code-behind for a modal dialog that edits commission rows in two DevExpress grids: a cargo
 * commission grid and a port commission grid. Either constructor builds the XAML, hands the voyage
 * or cargo-relet sections to the CommissionVM held in DataContext, then sets the title and window
 * position. Grid events keep the Rate and Amount columns editable according to the focused row's
 * rate type, and colour fixed and calculated cells. Edits are passed to the view model by list
 * index, which recalculates the rows, and then the grid's total summary is refreshed. OK and
 * Cancel end the dialog through DialogResult.
 */
namespace Jaldevo.Tramper.Windows
{
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Utility;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Dialogs.Balancing;
    using Jaldevo.Tramper.ViewModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using CommissionRateType = Jaldevo.Tramper.Types.CommissionRateType;
    using Validator = Jaldevo.App.Utility.Validator;

    /// <summary>
    /// Interaction logic for CommissionWindow.xaml
    /// </summary>
    public partial class CommissionWindow : BaseWindow
    {
        /// <summary>
        /// Grey background for cells the user cannot change. It is looked up once per window in
        /// application resources, and FindResource throws if the key is missing.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("grey_rbi");

        /// <summary>
        /// Light-blue background that marks Rate or Amount cells whose row reports IsCalculated.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("lightBlue_rbi");
        
        /// <summary>
        /// Every handler reads the view model through this cast. A DataContext of another type
        /// throws InvalidCastException, and an unset DataContext gives null.
        /// </summary>
        private CommissionVM ViewModel => (CommissionVM)this.DataContext;

        #region VoyageCargoSection
        
        /// <summary>
        /// Voyage貨物情報区画
        /// </summary>
        public Types.Voyage.VoyageCargoSection VoyageCargoSection
        {
            get
            {
                // Repeats the cast done by the ViewModel property, so the section always comes
                // from the current DataContext.
                var viewModel = (CommissionVM)this.DataContext;

                return viewModel.VoyageCargoSection;
            }
        }
        
        #endregion
        
        #region VoyagePortSection
        
        /// <summary>
        /// Voy.寄港地情報区画
        /// </summary>
        public Types.Voyage.VoyagePortSection VoyagePortSection
        {
            get
            {
                var viewModel = (CommissionVM)this.DataContext;

                return viewModel.VoyagePortSection;
            }
        }
        
        #endregion
        
        #region CargoReletSection

        /// <summary>
        /// Cargo Relet貨物情報区画
        /// </summary>
        public Types.CargoRelet.CargoReletCargoSection CargoReletCargoSection
        {
            get
            {
                var viewModel = (CommissionVM)this.DataContext;
                return viewModel.CargoReletCargoSection;
            }
        }
        
        #endregion
        
        #region CargoReletPortSection

        /// <summary>
        /// Cargo Relet寄港地情報区画
        /// </summary>
        public Types.CargoRelet.CargoReletPortSection CargoReletPortSection
        {
            get
            {
                var viewModel = (CommissionVM)this.DataContext;
                return viewModel.CargoReletPortSection;
            }
        }

        #endregion
        
        #region コンストラクタ
        
        public CommissionWindow(WindowPosition windowPosition, 
            CommissionType commissionType, 
            Types.Voyage.VoyageCargoSection cargoSection, 
            Types.Voyage.VoyagePortSection portSection,
            int? cargoIndex = null)
        {
            // InitializeComponent must run first, because it creates the named grids, views and
            // columns that later handlers use.
            this.InitializeComponent();

            // The view model must be initialized before BuildTitle, which reads CommissionType and
            // CharterPartyType from it.
            this.ViewModel.Initialize(commissionType, cargoSection, portSection, cargoIndex);
            this.BuildTitle();
            // Runs last, once the content and title are in place.
            PositionHandle(windowPosition);
        }

        public CommissionWindow(WindowPosition windowPosition,
            CommissionType commissionType,
            Types.CargoRelet.CargoReletCargoSection cargoSection,
            Types.CargoRelet.CargoReletPortSection portSection,
            Types.CharterPartyType charterPartyType,
            int? cargoIndex = null)
        {
            this.InitializeComponent();
            // This overload also passes the charter party type, which BuildTitle appends to the
            // title when it is not null.
            this.ViewModel.Initialize(commissionType, cargoSection, portSection, charterPartyType, cargoIndex);
            BuildTitle();
            PositionHandle(windowPosition);
        }
        #endregion

        #region イベント

        /// <summary>
        /// Builds the window title from the view model's commission type. Types not listed in the
        /// switch leave Title as it was. For example, Brokerage with a charter party type gives
        /// "Brokerage Commission - " followed by the text BalancingCommon returns for that type's
        /// name.
        /// </summary>
        private void BuildTitle()
        {
            CommissionType commissionType = ViewModel.CommissionType;

            switch (commissionType)
            {
                case CommissionType.Address:
                    Title = "Address Commission";
                    break;
                case CommissionType.Brokerage:
                    Title = "Brokerage Commission";
                    break;
                case CommissionType.Performance:
                    Title = "Performance Bonus";
                    break;
            }

            Types.CharterPartyType? charterPartyType = ViewModel.CharterPartyType;
            if (charterPartyType != null)
            {
                // ToString on the nullable gives the enum member name, and that name is the key
                // passed to GetCharterPartyTypeText.
                Title += " - " + BalancingCommon.GetCharterPartyTypeText(charterPartyType.ToString());
            }
        }

        /// <summary>
        /// On load, focuses the first row of the grid the user edits first: the port grid for
        /// Brokerage and Performance, the cargo grid for Address.
        /// </summary>
        private void WCommission_Loaded(object sender, RoutedEventArgs e)
        {
            if (ViewModel.CommissionType != CommissionType.Address)
            {
                tvPortCommission.Focus();
                tvPortCommission.FocusedRowHandle = 0;
                var viewItem = ((IEnumerable<CommissionViewItem>)gPortCommission.ItemsSource).FirstOrDefault();
                // An empty grid gives null from FirstOrDefault, so isByPercentage is false and the
                // Rate column becomes current.
                var isByPercentage = viewItem?.IsByPercentage == true;
                gPortCommission.CurrentColumn = isByPercentage
                    ? gcPortCommissionAmount
                    : gcPortCommissionRate;
                return;
            }

            // Only Address commissions reach this point.
            tvCargoCommission.Focus();
            tvCargoCommission.FocusedRowHandle = 0;
            var viewItemCargoCommission = ((IEnumerable<CommissionViewItem>)this.gCargoCommission.ItemsSource).FirstOrDefault();
            var isByPercentageCargoCommission = viewItemCargoCommission?.IsByPercentage == true;
            this.gCargoCommission.CurrentColumn = isByPercentageCargoCommission
                ? this.gcCargoCommissionAmount
                : this.gcCargoCommissionRate;
        }

        private void WCommission_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without setting DialogResult.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog closes it and returns this
            // value to the caller.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion

        #region CargoCommission

        private void GCargoCommission_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeCargoCommissionColumnStatus(tvCargoCommission.FocusedRowHandle);
        }

        private void GCargoCommission_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeCargoCommissionColumnStatus(tvCargoCommission.FocusedRowHandle);
        }

        /// <summary>
        /// Column editability applies to the whole column, so it is re-evaluated for the focused
        /// row each time the current column or row changes. Rate and Amount are never editable
        /// together: a ByUnit row opens only Amount, and any other rate type opens only Rate. An
        /// invalid row handle gives null from GetRow, and the previous settings then stay.
        /// </summary>
        private void ChangeCargoCommissionColumnStatus(int rowHandle)
        {
            // カラム変更時、レートタイプ変更時、行移動時に編集可否を変える
            var viewItem = this.gCargoCommission.GetRow(rowHandle) as CommissionViewItem;
            if (viewItem != null)
            {
                this.gcCargoCommissionRate.AllowEditing = (viewItem.CommissionRateType != CommissionRateType.ByUnit) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                this.gcCargoCommissionAmount.AllowEditing = (viewItem.CommissionRateType == CommissionRateType.ByUnit) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void TvCargoCommission_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the cell background is changed. Focused or selected cells, and cells another
            // handler already handled, keep their existing look.
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                if (e.CellSelectionState == SelectionState.Focused ||
                    e.CellSelectionState == SelectionState.Selected ||
                    e.Handled)
                {
                    return;
                }

                this.SetCargoCommissionCellBackgroud(e);
            }
        }

        /// <summary>
        /// Account, Revenue, Cargo Name and Quantity cells are always grey. Rate and Amount cells
        /// turn light blue only when their row is calculated. All other cells keep the default
        /// background because Handled stays false.
        /// </summary>
        private void SetCargoCommissionCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == this.gcCargoCommissionAccount)
            {
                e.Result = this.blockedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == this.gcCargoCommissionRevenue || e.Column == this.gcCargoCommissionCargoName || e.Column == this.gcCargoCommissionQuantity)
            {
                e.Result = this.blockedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == this.gcCargoCommissionRate)
            {
                if (this.gCargoCommission.GetRow(e.RowHandle) is CommissionViewItem viewItem)
                {
                    if (viewItem.IsCalculated)
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (e.Column == this.gcCargoCommissionAmount)
            {
                if (this.gCargoCommission.GetRow(e.RowHandle) is CommissionViewItem viewItem)
                {
                    if (viewItem.IsCalculated)
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        // CargoCommissionのCellValue変化時に、金額を再計算
        private void TvCargoCommission_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Hides the inline editor first, so the grid is not still editing the cell while the
            // view model changes the row data.
            this.tvCargoCommission.HideInlineEditor();

            if (e.Column == this.gcCargoCommissionRateType)
            {
                // Row handles follow the grid's display order, so they are converted to the index
                // in the source list before the view model is called.
                int listIndex = this.gCargoCommission.GetListIndexByRowHandle(e.RowHandle);
                // A value that is not a CommissionRateType gives null here, and null is passed on
                // to the view model.
                var rateType = e.Value as CommissionRateType?;
                this.ViewModel.UpdateRateType(listIndex, rateType);
                // Moves the cursor to whichever of Amount or Rate the new rate type makes
                // editable, matching ChangeCargoCommissionColumnStatus.
                this.gCargoCommission.CurrentColumn = rateType == CommissionRateType.ByUnit
                    ? this.gcCargoCommissionAmount
                    : this.gcCargoCommissionRate;
            }
            else
            {
                // Any other column edit makes the view model recalculate the row data.
                ViewModel.UpdateRowData();
            }

            // Runs after both branches, so footer totals reflect the recalculated values.
            this.gCargoCommission.UpdateTotalSummary();
        }

        private void TvCargoCommission_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The port view is chosen only when the port grid has visible rows; otherwise the OK
            // button is passed. No previous control is given for the cargo grid.
            UIElement nextGridControl = this.gPortCommission.VisibleRowCount > 0
                ? (UIElement)this.tvPortCommission
                : this.btnOk;
            Validator.GotoNextCell(this.tvCargoCommission, e, null, nextGridControl);
        }

        /// <summary>
        /// Opens the rate-type drop-down as soon as its editor activates, so one click or keystroke
        /// shows the choices. A popup that is already open is not reopened.
        /// </summary>
        private void CbeCargoCommissionRateType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is DevExpress.Xpf.Editors.ComboBoxEdit comboBox)
            {
                if (!comboBox.IsPopupOpen)
                {
                    comboBox.ShowPopup();
                }
            }
        }

        private void CbeCargoCommissionRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Closing the popup closes the cell editor, which commits the chosen rate type to the
            // cell.
            this.tvCargoCommission.CloseEditor();
        }

        /// <summary>
        /// Sends each change in the percentage editor straight to the view model, without waiting
        /// for the cell to commit. The row is found through the editor's EditGridCellData, and the
        /// handle is converted to a list index.
        /// </summary>
        private void SeCargoCommissionPercentRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is PercentSpinEdit spinEdit)
            {
                if (spinEdit.DataContext != null)
                {
                    if (spinEdit.DataContext is DevExpress.Xpf.Grid.EditGridCellData item)
                    {
                        if (item.RowData != null)
                        {
                            int listIndex =
                                this.gCargoCommission.GetListIndexByRowHandle(item.RowData.RowHandle.Value);
                            // An edit value that is not a double reaches the view model as null.
                            this.ViewModel.UpdateCargoCommissionValue(listIndex, e.EditValue as double?);
                        }
                    }
                }
            }

            // Runs even when the checks above fail, posting the editor's value into the grid cell.
            this.tvCargoCommission.PostEditor();
        }

        /// <summary>
        /// Same flow as the percentage editor, but the value goes to the view model as an amount
        /// for ByUnit rows.
        /// </summary>
        private void SeCargoCommissionUnitRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender is GeneralSpinEdit spinEdit)
            {
                if (spinEdit.DataContext != null)
                {
                    if (spinEdit.DataContext is DevExpress.Xpf.Grid.EditGridCellData item)
                    {
                        if (item.RowData != null)
                        {
                            int listIndex =
                                this.gCargoCommission.GetListIndexByRowHandle(item.RowData.RowHandle.Value);
                            this.ViewModel.UpdateCargoCommissionAmount(listIndex, e.EditValue as double?);
                        }
                    }
                }
            }

            this.tvCargoCommission.PostEditor();
        }
        #endregion

        #region PortCommission

        private void GPortCommission_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangePortCommissionColumnStatus(this.tvPortCommission.FocusedRowHandle);
        }

        private void GPortCommission_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangePortCommissionColumnStatus(this.tvPortCommission.FocusedRowHandle);
        }

        /// <summary>
        /// For the port grid, Account is editable on every Address row, and on other commission
        /// types only when the row already has an account. Rate opens only for ByPercentage and
        /// Amount only for ByUnit, so a row with any other rate type has neither column open.
        /// </summary>
        private void ChangePortCommissionColumnStatus(int rowHandle)
        {
            if (gPortCommission.GetRow(rowHandle) is CommissionViewItem viewItem)
            {
                this.gcPortCommissionAccount.AllowEditing = (this.ViewModel.CommissionType == CommissionType.Address ||
                                                            viewItem.Account != null) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                this.gcPortCommissionRate.AllowEditing = (viewItem.CommissionRateType == CommissionRateType.ByPercentage) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                this.gcPortCommissionAmount.AllowEditing = (viewItem.CommissionRateType == CommissionRateType.ByUnit) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void TvPortCommission_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                if (e.CellSelectionState == SelectionState.Focused ||
                    e.CellSelectionState == SelectionState.Selected ||
                    e.Handled)
                {
                    return;
                }

                this.SetPortCommissionCellBackgroud(e);
            }
        }

        /// <summary>
        /// Rotation Type, Cargo Name, Port, Quantity and Revenue cells are always grey.
        /// </summary>
        private void SetPortCommissionCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == this.gcPortCommissionRotationType)
            {
                e.Result = this.blockedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == this.gcPortCommissionCargoName || e.Column == this.gcPortCommissionPort || e.Column == this.gcPortCommissionQuantity || e.Column == this.gcPortCommissionRevenue)
            {
                e.Result = this.blockedBrush;
                e.Handled = true;
                return;
            }

            // Account is greyed under the same condition that ChangePortCommissionColumnStatus
            // uses to lock it: a non-Address commission with no account on the row.
            if (e.Column == this.gcPortCommissionAccount)
            {
                if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem viewItem)
                {
                    if (this.ViewModel.CommissionType != CommissionType.Address && viewItem.Account == null)
                    {
                        e.Result = this.blockedBrush;
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (e.Column == this.gcPortCommissionRate)
            {
                if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem viewItem)
                {
                    if (viewItem.IsCalculated)
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (e.Column == this.gcPortCommissionAmount)
            {
                if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem viewItem)
                {
                    if (viewItem.IsCalculated)
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as the cargo grid handler: hide the editor, update the row by list index,
        /// then refresh totals. Here rate-type changes go to UpdateCargoPortRateType.
        /// </summary>
        private void TvPortCommission_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.tvPortCommission.HideInlineEditor();

            if (e.Column == this.gcPortCommissionRateType)
            {
                int listIndex = this.gPortCommission.GetListIndexByRowHandle(e.RowHandle);
                var rateType = e.Value as CommissionRateType?;
                this.ViewModel.UpdateCargoPortRateType(listIndex, rateType);
                this.gPortCommission.CurrentColumn = rateType == CommissionRateType.ByUnit
                    ? this.gcPortCommissionAmount
                    : this.gcPortCommissionRate;
            }
            else
            {
                ViewModel.UpdateRowData();
            }

            this.gPortCommission.UpdateTotalSummary();
        }

        private void TvPortCommission_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The cargo view is offered as the previous control only for Address commissions;
            // otherwise null is passed. The OK button is always the next control.
            GeneralTableView previousControl = this.ViewModel.CommissionType == CommissionType.Address ? this.tvCargoCommission : null;
            Validator.GotoNextCell(this.tvPortCommission, e, previousControl, this.btnOk);
        }

        /// <summary>
        /// Passes both the account type and the selected account for the edited row to the view
        /// model. The row handle is converted to a list index first.
        /// </summary>
        private void AePortCommissionAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is Jaldevo.Tramper.Controls.Account.AccountEdit accountEdit)
            {
                if (accountEdit.DataContext is DevExpress.Xpf.Grid.EditGridCellData item)
                {
                    int listIndex =
                        this.gPortCommission.GetListIndexByRowHandle(item.RowData.RowHandle.Value);
                    this.ViewModel.UpdateCargoPortAccount(listIndex, e.AccountType, e.Account);
                }
            }
        }

        private void AePortCommissionAccount_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // The event's RowHandle is converted to a list index, as in
            // AePortCommissionAccount_AccountChanged.
            int listIndex = this.gPortCommission.GetListIndexByRowHandle(e.RowHandle);
            // Uses the same view-model update as a normal account change, but with the account id
            // carried by the event.
            this.ViewModel.UpdateCargoPortAccount(listIndex, e.AccountType, e.AccountId);
        }

        /// <summary>
        /// Answers by delegating the name check to the view model. The window keeps no account data
        /// of its own.
        /// </summary>
        private bool AePortCommissionAccount_IsExistDuplicatedAccountNames(string accountName)
        {
            return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        /// <summary>
        /// Same popup behaviour as the cargo rate-type combo box.
        /// </summary>
        private void CbePortCommissionRateType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is DevExpress.Xpf.Editors.ComboBoxEdit comboBox)
            {
                if (!comboBox.IsPopupOpen)
                {
                    comboBox.ShowPopup();
                }
            }
        }

        private void CbePortCommissionRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Commits the selection, which then raises TvPortCommission_CellValueChanged for the
            // rate-type column.
            this.tvPortCommission.CloseEditor();
        }

        #endregion
    }
}
