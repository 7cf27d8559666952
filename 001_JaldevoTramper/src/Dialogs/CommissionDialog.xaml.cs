/*
 * Edits commission lines in two grids, cargo and port, bound to a CommissionVM taken from
 * DataContext, and returns through DialogResult. Each constructor sets up the view model from
 * either voyage sections or cargo-relet sections (the latter with a charter party type). It then
 * builds the title from the resulting commission type. Grid events pass every edit into view-model
 * methods such as SetCommissionRate, SetUnitRate, SetAmount, ModifyRateType and SetAccount. Other
 * handlers keep the rate and amount columns visible and current according to the focused row's
 * rate type, and tint blocked or derived cells. Right-clicking a currency cell opens a
 * CurrencyDialog that shares currencyRateGetter with the dialog.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Accounts;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.CargoRelet;
using Voyage = Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Dialogs {
    public partial class CommissionDialog : BaseWindow {

        /// <summary>
        /// Defaults to null. Both constructors fill it from currencyRateGetter. While it is null,
        /// CurrencySpinEdit_RightClick does nothing.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register(nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(CommissionDialog), new PropertyMetadata(null));

        /// <summary>
        /// Handed to every CurrencyDialog opened from a cell, so those dialogs work from the same
        /// rate source as this one.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;

        /// <summary>
        /// The cast throws InvalidCastException if DataContext is some other type. If DataContext
        /// is null, the first member access through ViewModel throws instead.
        /// </summary>
        private CommissionVM ViewModel => (CommissionVM)DataContext;

        /// <summary>
        /// These pass-through properties read ViewModel on every access, so they follow whatever
        /// sections Initialize stored.
        /// </summary>
        public Voyage.VoyageCargoSection VoyageCargoSection => ViewModel.VoyageCargoSection;

        public VoyagePortSection VoyagePortSection => ViewModel.VoyagePortSection;

        public CargoReletCargoSection CargoReletCargoSection => ViewModel.CargoReletCargoSection;

        public CargoReletPortSection CargoReletPortSection => ViewModel.CargoReletPortSection;

        public CurrencyRateData CurrencyRateData {
            get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        /// <summary>
        /// Both brushes are looked up once, when the dialog is created. FindResource throws if a
        /// key is absent, so creating the dialog fails without them. blockedBrush marks read-only
        /// cells; calculatedBrush marks whichever of rate or amount is derived.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource(Brushes.BlockData);
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource(Brushes.Calculated);

        /// <summary>
        /// The order of steps matters. InitializeComponent must run before ViewModel is read, and
        /// BuildTitle must follow Initialize because it reads CommissionType and CharterPartyType
        /// from the view model. This voyage overload passes no charter party type to Initialize.
        /// </summary>
        public CommissionDialog(WindowPosition windowPosition,
                                CommissionType commissionType,
                                VoyageCargoSection cargoSection,
                                VoyagePortSection portSection,
                                ICurrencyRateGetter currencyRateGetter,
                                int? cargoIndex = null) {
            InitializeComponent();

            this.currencyRateGetter = currencyRateGetter;

            this.CurrencyRateData = currencyRateGetter.CurrencyRateData;

            windowPosition.Apply(this);

            ViewModel.Initialize(commissionType,
                                        cargoSection,
                                        portSection,
                                        cargoIndex);

            this.BuildTitle();
        }

        /// <summary>
        /// Cargo-relet overload with the same sequence as the voyage one, except that
        /// charterPartyType is forwarded to Initialize.
        /// </summary>
        public CommissionDialog(WindowPosition windowPosition,
                                CommissionType commissionType,
                                CargoReletCargoSection cargoSection,
                                CargoReletPortSection portSection,
                                ICurrencyRateGetter currencyRateGetter,
                                CharterPartyType charterPartyType,
                                int? cargoIndex = null) {
            InitializeComponent();

            this.currencyRateGetter = currencyRateGetter;

            this.CurrencyRateData = currencyRateGetter.CurrencyRateData;

            windowPosition.Apply(this);

            ViewModel.Initialize(commissionType,
                                        cargoSection,
                                        portSection,
                                        charterPartyType,
                                        cargoIndex);

            this.BuildTitle();
        }

        /// <summary>
        /// Picks a resource title for each of the three commission types; any other value leaves
        /// the Title as it was. When a charter party type is present, a space and its localized
        /// name are appended. For example, TCHire with a charter party type gives
        /// Dialog_Commission_Title1, a space, then the localized name.
        /// </summary>
        private void BuildTitle() {
            switch (ViewModel.CommissionType) {
                case CommissionType.Commission:
                    this.Title = Tramper.Resources.String.Dialog_Commission_Title;
                    break;
                case CommissionType.TCHire:
                    this.Title = Tramper.Resources.String.Dialog_Commission_Title1;
                    break;
                case CommissionType.BareboatCharterRate:
                    this.Title = Tramper.Resources.String.Dialog_Commission_Title2;
                    break;
            }

            var charterPartyType = ViewModel.CharterPartyType;

            if (charterPartyType != null) {
                this.Title = this.Title + ' ' + charterPartyType.ToString().Localize();
            }
        }

        /// <summary>
        /// Only the Commission type starts in the cargo grid; every other type starts in the port
        /// grid. FocusedRowHandle 0 puts focus on the first data row.
        /// </summary>
        private void WCommission_Loaded(object sender, RoutedEventArgs e) {
            switch (ViewModel.CommissionType) {
                case CommissionType.Commission:
                    this.tvCargoCommission.Focus();
                    this.tvCargoCommission.FocusedRowHandle = 0;

                    // If the first row's rate type is Amount, the amount column starts current;
                    // otherwise the rate column does. An empty grid gives null, which does not
                    // match, so the rate column is chosen.
                    this.gCargoCommission.CurrentColumn = this.ViewModel.ViewData.CargoCommissions.Items.FirstOrDefault()?.RateType is CommissionRateType.Amount ? this.gcCargoCommissionAmount : this.gcCargoCommissionRate;

                    break;

                default:
                    this.tvPortCommission.Focus();
                    this.tvPortCommission.FocusedRowHandle = 0;

                    // The same rule as the cargo grid: a first row of type Amount starts on the
                    // amount column, and otherwise, including an empty grid, on the rate column.
                    this.gPortCommission.CurrentColumn = this.ViewModel.ViewData.PortCommissions.Items.FirstOrDefault()?.RateType is CommissionRateType.Amount ? this.gcPortCommissionAmount : this.gcPortCommissionRate;
                    break;
            }
        }

        /// <summary>
        /// Escape closes the window without assigning DialogResult, unlike the Cancel button.
        /// </summary>
        private void WCommission_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) {
            // In WPF, assigning DialogResult on a window shown with ShowDialog also closes it.
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }


        /// <summary>
        /// Runs only for a CurrencySpinEdit inside a grid cell whose row is a CommissionViewItem,
        /// and only when rate data is loaded. The clicked column is matched against the row's rate
        /// type: an Amount row only reacts on an amount column, and a UnitRate row only on a rate
        /// column. The dialog receives a clone, so the row changes only when the callback writes a
        /// clone of dialog.Data back through the view model.
        /// </summary>
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e) {
            if (sender is CurrencySpinEdit editor) { //编辑控件
                if (editor.DataContext is EditGridCellData cellData) { //所在表格单元
                    if (this.CurrencyRateData != null) {
                        if (cellData.Row is CommissionViewItem item) { //所在行

                            // Places the currency dialog just under the clicked cell: the screen
                            // point is the cell's left edge, offset down by its ActualHeight.
                            WindowPosition GetWindowPosition(GeneralTableView tableView) {
                                var element = tableView.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
                                var point = this.GetScreenPoint(element, 0, element.ActualHeight);

                                return new WindowPosition(this, point, WindowPositionType.Default);
                            }

                            // Comparing against a specific grid's column tells the branches apart,
                            // so the popup is positioned and focus is restored in the grid that
                            // was clicked.
                            if (item.RateType == CommissionRateType.Amount && cellData.Column == this.gcCargoCommissionAmount) {
                                var dialog = new CurrencyDialog(item.Amount.Value.Clone(),
                                                                currencyRateGetter,
                                                                GetWindowPosition(this.tvCargoCommission));

                                dialog.ShowDialog(() => { //修改金额
                                    this.ViewModel.SetAmount(item, dialog.Data.Clone());

                                    this.tvCargoCommission.Focus();
                                });
                            }

                            else if (item.RateType == CommissionRateType.UnitRate && cellData.Column == this.gcCargoCommissionRate) {
                                var dialog = new CurrencyDialog(item.UnitRate.Clone(),
                                                                currencyRateGetter,
                                                                GetWindowPosition(this.tvCargoCommission));

                                dialog.ShowDialog(() => { //修改单价
                                    this.ViewModel.SetUnitRate(item, dialog.Data.Clone());

                                    this.tvCargoCommission.Focus();
                                });
                            }

                            else if (item.RateType == CommissionRateType.Amount && cellData.Column == this.gcPortCommissionAmount) {
                                var dialog = new CurrencyDialog(item.Amount.Value.Clone(),
                                                                currencyRateGetter,
                                                                GetWindowPosition(this.tvPortCommission));

                                dialog.ShowDialog(() => { //修改金额
                                    this.ViewModel.SetAmount(item, dialog.Data.Clone());

                                    this.tvPortCommission.Focus();
                                });
                            }

                            else if (item.RateType == CommissionRateType.UnitRate && cellData.Column == this.gcPortCommissionRate) {
                                var dialog = new CurrencyDialog(item.UnitRate.Clone(),
                                                                currencyRateGetter,
                                                                GetWindowPosition(this.tvPortCommission));

                                dialog.ShowDialog(() => { //修改单价
                                    this.ViewModel.SetUnitRate(item, dialog.Data.Clone());

                                    this.tvPortCommission.Focus();
                                });
                            }

                            // Both grids are refreshed after any right-click that reaches this
                            // point, even when no branch matched.
                            this.gCargoCommission.RefreshData();
                            this.gPortCommission.RefreshData();
                        }
                    }
                }
            }
        }

        private void SePercentRate_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            if (sender is PercentSpinEdit editor) { //编辑控件
                if (editor.DataContext is EditGridCellData cellData) { //所在表格单元
                    // The check on the focused cell means values pushed into editors that the user
                    // is not working in are not written back.
                    if (cellData.IsFocusedCell)          //值已允许响应
                    {
                        if (cellData.Row is CommissionViewItem item) { //所在行
                            // A new value that is not a double becomes null, which clears the
                            // percentage through SetCommissionRate.
                            this.ViewModel.SetCommissionRate(item, e.NewValue as double?);
                        }
                    }
                }
            }

            // Both views post their editors on every event, whichever grid raised it.
            this.tvCargoCommission.PostEditor();
            this.tvPortCommission.PostEditor();
        }

        private void SeUnitRate_CurrencyDataChanged(object sender, EditValueChangedEventArgs e) {
            if (sender is CurrencySpinEdit editor) { //编辑控件
                if (editor.DataContext is EditGridCellData cellData) { //所在表格单元
                    if (cellData.IsFocusedCell)          //值已允许响应
                    {
                        if (cellData.Row is CommissionViewItem item) { //所在行
                            // A missing or non-currency value is replaced by an empty
                            // CurrencyData, so SetUnitRate never receives null.
                            this.ViewModel.SetUnitRate(item, e.NewValue as CurrencyData ?? CurrencyData.Create());
                        }
                    }
                }
            }

            this.tvCargoCommission.PostEditor();
            this.tvPortCommission.PostEditor();
        }

        /// <summary>
        /// 更改单元格值更改的响应时机
        /// </summary>
        private void TableView_CellValueChanging(object sender, CellValueChangedEventArgs e) {
            // Only rate-type edits are handled here, in both grids. The editor is validated and
            // the row refreshed so that the new type shows at once. The current column then moves
            // to the amount column for Amount and to the rate column for anything else. That move
            // raises CurrentColumnChanged, which re-evaluates which columns are visible.
            if (e.Column == gcCargoCommissionRateType || e.Column == gcPortCommissionRateType) {
                // Reference equality picks out the cargo grid; any other rate-type column is
                // treated as the port grid.
                if (ReferenceEquals(e.Column, this.gcCargoCommissionRateType)) {
                    this.tvCargoCommission.ValidateEditor();               //刷新编辑控件
                    this.gCargoCommission.RefreshRow(this.tvCargoCommission.FocusedRowHandle);

                    if (e.Value is CommissionRateType type && type == CommissionRateType.Amount) {//修改索引值监控列的指向
                        this.gCargoCommission.CurrentColumn = this.gcCargoCommissionAmount;
                    }

                    else {
                        this.gCargoCommission.CurrentColumn = this.gcCargoCommissionRate;
                    }
                }

                else //开销佣金
                {
                    this.tvPortCommission.ValidateEditor();               //刷新编辑控件
                    this.gPortCommission.RefreshRow(this.tvPortCommission.FocusedRowHandle);

                    if (e.Value is CommissionRateType type && type == CommissionRateType.Amount) {//修改索引值监控列的指向
                        this.gPortCommission.CurrentColumn = this.gcPortCommissionAmount;
                    }

                    else {
                        this.gPortCommission.CurrentColumn = this.gcPortCommissionRate;
                    }
                }
            }
        }

        /// <summary>
        /// Changing the column or the row re-evaluates visibility for the focused row, because the
        /// rate and amount columns are shown or hidden for the whole grid. For example, if row 0 is
        /// Amount and row 1 is Percentage, moving to row 1 hides the amount column and shows the
        /// rate column.
        /// </summary>
        private void GCargoCommission_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) {
            this.ChangeCargoCommissionColumnStatus(this.tvCargoCommission.FocusedRowHandle);
        }

        private void GCargoCommission_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            this.ChangeCargoCommissionColumnStatus(this.tvCargoCommission.FocusedRowHandle);
        }

        /// <summary>
        /// Does nothing when the handle yields no CommissionViewItem, for example in an empty grid.
        /// Otherwise exactly one of the rate and amount columns is visible.
        /// </summary>
        private void ChangeCargoCommissionColumnStatus(int rowHandle) {
            if (this.gCargoCommission.GetRow(rowHandle) is CommissionViewItem item) {
                this.gcCargoCommissionRate.Visible = item.RateType != CommissionRateType.Amount;
                this.gcCargoCommissionAmount.Visible = item.RateType == CommissionRateType.Amount;
            }
        }

        /// <summary>
        /// Only background requests for rows that are neither selected nor focused, and not already
        /// handled, are recoloured, so the selection highlight takes precedence. Account, cargo
        /// name, quantity and revenue always get the blocked brush. The rate gets the calculated
        /// tint when the amount was typed in; the amount gets it when it was not.
        /// </summary>
        private void TvCargoCommission_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            void SetCellAppearance() {
                if (e.Column == this.gcCargoCommissionAccount
                || e.Column == this.gcCargoCommissionCargoName
                || e.Column == this.gcCargoCommissionQuantity
                || e.Column == this.gcCargoCommissionRevenue) {
                    e.Result = this.blockedBrush;
                    e.Handled = true;
                }

                else if (e.Column == this.gcCargoCommissionRate) {
                    if (this.gCargoCommission.GetRow(e.RowHandle) is CommissionViewItem item && item.Amount.IsInput) {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }

                else if (e.Column == this.gcCargoCommissionAmount) {
                    if (this.gCargoCommission.GetRow(e.RowHandle) is CommissionViewItem item && !item.Amount.IsInput) {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }
            }

            if (e.RowSelectionState != SelectionState.Selected
            && e.Property == System.Windows.Controls.TextBlock.BackgroundProperty
            && e.RowSelectionState != SelectionState.Focused
            && !e.Handled) {
                SetCellAppearance();
            }
        }

        private void TvCargoCommission_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // The edit is committed first so the view model reads the value the user just entered.
            this.tvCargoCommission.CommitEditing();

            if (e.Row is CommissionViewItem item) {
                if (e.Column == this.gcCargoCommissionRateType) {
                    var rateType = e.Value as CommissionRateType?;

                    // A value that is not a CommissionRateType reaches ModifyRateType as null.
                    this.ViewModel.ModifyRateType(item, rateType);
                } //修改比率类型

                else {
                    this.ViewModel.ValidateCargoRate();
                } //修改其他列
            }
        }

        /// <summary>
        /// Delete and Backspace count as clear keys only outside edit mode, so deleting text inside
        /// an active editor is left alone.
        /// </summary>
        private void TvCargoCommission_PreviewKeyDown(object sender, KeyEventArgs e) {
            bool IsClearKey(DataViewBase view) {
                if (e.Key == Key.Delete || e.Key == Key.Back) {
                    return !view.IsEditing;
                }

                return false;
            }

            if (IsClearKey(this.tvCargoCommission)) { //验证按键
                var column = this.gCargoCommission.CurrentColumn;

                if (this.gCargoCommission.SelectedItem is CommissionViewItem item) { //当前行
                    // What the rate column holds depends on the rate type. Percentage is cleared
                    // to null and UnitRate to an empty currency; an Amount row has nothing to
                    // clear here.
                    if (column == this.gcCargoCommissionRate) { //多个修改对象
                        switch (item.RateType) {
                            case CommissionRateType.Percentage:
                                this.ViewModel.SetCommissionRate(item, null); //删除值
                                break;

                            case CommissionRateType.UnitRate:
                                this.ViewModel.SetUnitRate(item, CurrencyData.Create()); //删除值
                                break;
                        }
                    }

                    else if (column == this.gcCargoCommissionAmount) {
                        // The amount and account columns are cleared through the grid rather than
                        // the view model, so the change goes through the grid's cell-value events.
                        this.gCargoCommission.SetFocusedRowCellValue(column, CurrencyData.Create()); //删除值
                    }

                    else if (column == this.gcCargoCommissionAccount) {
                        this.gCargoCommission.SetFocusedRowCellValue(column, AccountData.Empty); //删除值
                    }

                    this.gCargoCommission.RefreshRow(this.tvCargoCommission.FocusedRowHandle);
                    // The key is consumed whenever a row is selected, even if the current column
                    // matched none of the branches.
                    e.Handled = true;
                }
            }

            if (!e.Handled) {
                // Keys that were not handled go to ValidateKeyDown. Its last argument is the port
                // view when the port grid shows rows, and the OK button otherwise.
                this.tvCargoCommission.ValidateKeyDown(e, null, this.gPortCommission.VisibleRowCount > 0 ? this.tvPortCommission : (UIElement)this.btnOk);
            }
        }

        /// <summary>
        /// Opens the drop-down as soon as the rate-type editor becomes active, so one click shows
        /// the list.
        /// </summary>
        private void CbeCargoCommissionRateType_EditorActivated(object sender, RoutedEventArgs e) {
            if (sender is ComboBoxEdit combo) {
                if (combo.IsEditorActive) {
                    combo.ShowPopup();
                }
            }
        }

        private void CbeCargoCommissionRateType_PopupClosed(object sender, ClosePopupEventArgs e) {
            // Validating when the popup closes pushes the chosen rate type into the cell, which
            // raises CellValueChanging and then CellValueChanged.
            this.tvCargoCommission.ValidateEditor();
        }

        #region 港口佣金

        private void GPortCommission_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) {
            this.ChangePortCommissionColumnStatus(this.tvPortCommission.FocusedRowHandle);
        }

        private void GPortCommission_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            this.ChangePortCommissionColumnStatus(this.tvPortCommission.FocusedRowHandle);
        }

        /// <summary>
        /// The account column is hidden only for the Commission type on a row that already has an
        /// account. The rate and amount columns follow the same Amount rule as the cargo grid.
        /// </summary>
        private void ChangePortCommissionColumnStatus(int rowHandle) {
            if (this.gPortCommission.GetRow(rowHandle) is CommissionViewItem item) {
                this.gcPortCommissionAccount.Visible = this.ViewModel.CommissionType != CommissionType.Commission || item.Account is null;
                this.gcPortCommissionRate.Visible = item.RateType != CommissionRateType.Amount;
                this.gcPortCommissionAmount.Visible = item.RateType == CommissionRateType.Amount;
            }
        }

        /// <summary>
        /// Uses the same selection guard as the cargo grid. Rotation type, cargo name, quantity,
        /// port and revenue always get the blocked brush. The account cell is blocked only for the
        /// Commission type when the row already has an account.
        /// </summary>
        private void TvPortCommission_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            void SetCellAppearance() {
                if (e.Column == this.gcPortCommissionRotationType
                || e.Column == this.gcPortCommissionCargoName
                || e.Column == this.gcPortCommissionQuantity
                || e.Column == this.gcPortCommissionPort
                || e.Column == this.gcPortCommissionRevenue) {
                    e.Result = this.blockedBrush;
                    e.Handled = true;
                }

                else if (e.Column == this.gcPortCommissionAccount) {
                    if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem item
                    && this.ViewModel.CommissionType == CommissionType.Commission
                    && item.Account is not null) {
                        e.Result = this.blockedBrush;
                        e.Handled = true;
                    }
                }

                else if (e.Column == this.gcPortCommissionRate) {
                    if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem item && item.Amount.IsInput) {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }

                else if (e.Column == this.gcPortCommissionAmount) {
                    if (this.gPortCommission.GetRow(e.RowHandle) is CommissionViewItem item && !item.Amount.IsInput) {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }
            }

            if (e.RowSelectionState != SelectionState.Focused
            && e.Property == System.Windows.Controls.TextBlock.BackgroundProperty
            && e.RowSelectionState != SelectionState.Selected
            && !e.Handled) {
                SetCellAppearance();
            }
        }

        private void TvPortCommission_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // As in the cargo grid, the edit is committed before the view model is told about it.
            // A rate-type change goes to ModifyRateType, and any other column runs
            // ValidateCargoRate.
            this.tvPortCommission.CommitEditing();

            if (e.Row is CommissionViewItem item) {
                if (e.Column == this.gcPortCommissionRateType) {
                    var rateType = e.Value as CommissionRateType?;

                    this.ViewModel.ModifyRateType(item, rateType);
                } //修改比率类型

                else {
                    this.ViewModel.ValidateCargoRate();
                } //修改其他列
            }
        }

        /// <summary>
        /// Clears cells with the same rules as the cargo grid's key handler.
        /// </summary>
        private void TvPortCommission_PreviewKeyDown(object sender, KeyEventArgs e) {
            bool IsClearKey(DataViewBase view) {
                if (e.Key == Key.Delete || e.Key == Key.Back) {
                    return !view.IsEditing;
                }

                return false;
            }

            if (IsClearKey(this.tvPortCommission)) { //验证按键
                var column = this.gPortCommission.CurrentColumn;

                if (this.gPortCommission.SelectedItem is CommissionViewItem item) { //当前行
                    if (column == this.gcPortCommissionRate) { //多个修改对象
                        switch (item.RateType) {
                            case CommissionRateType.Percentage:
                                this.ViewModel.SetCommissionRate(item, null); //删除值
                                break;

                            case CommissionRateType.UnitRate:
                                this.ViewModel.SetUnitRate(item, CurrencyData.Create()); //删除值
                                break;
                        }
                    }

                    else if (column == this.gcPortCommissionAmount) {
                        this.gPortCommission.SetFocusedRowCellValue(column, CurrencyData.Create()); //删除值
                    }

                    else if (column == this.gcPortCommissionAccount) {
                        this.gPortCommission.SetFocusedRowCellValue(column, AccountData.Empty); //删除值
                    }

                    this.gPortCommission.RefreshRow(this.tvPortCommission.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (!e.Handled) {
                // The cargo view is passed only for the Commission type, the only type for which
                // Loaded starts in the cargo grid. The OK button is passed as the last argument.
                this.tvPortCommission.ValidateKeyDown(e, this.ViewModel.CommissionType == CommissionType.Commission ? this.tvCargoCommission : null, this.btnOk);
            }
        }

        /// <summary>
        /// The row handle is converted to a list index because SetAccount addresses rows by their
        /// position in the source list, which can differ from the grid's display order.
        /// </summary>
        private void AePortCommissionAccount_AccountChanged(object sender, AccountChangedEventArgs e) {
            if (sender is AccountEdit editor) { //编辑控件
                if (editor.DataContext is EditGridCellData cellData) { //所在表格单元
                    int index = this.gPortCommission.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);  //所在行
                    this.ViewModel.SetAccount(index, e.Account, e.EditText);
                }
            }
        }

        /// <summary>
        /// Forwards the account id and both names from the editor's duplicate-resolution event to
        /// the view model.
        /// </summary>
        private void AePortCommissionAccount_ApplyDuplicatedAccountsId(object sender, AccountDuplicatedIdEventArgs e) {
            this.ViewModel.ApplyDuplicatedAccountsId(e.AccountId,
                                                             e.NorminalName,
                                                             e.IdentifyName);
        }

        /// <summary>
        /// Answers the account editor's query through the view model, which decides whether the
        /// name is duplicated.
        /// </summary>
        private bool AePortCommissionAccount_IsExistDuplicatedAccountNames(string accountName) {
            return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        /// <summary>
        /// Opens the port rate-type list on activation, matching the cargo grid.
        /// </summary>
        private void CbePortCommissionRateType_EditorActivated(object sender, RoutedEventArgs e) {
            if (sender is ComboBoxEdit combo) {
                if (combo.IsEditorActive) {
                    combo.ShowPopup();
                }
            }
        }

        private void CbePortCommissionRateType_PopupClosed(object sender, ClosePopupEventArgs e) {
            // Validating on close pushes the picked rate type into the port cell so the cell-value
            // events run.
            this.tvPortCommission.ValidateEditor();
        }

        #endregion 港口佣金
    }
}
