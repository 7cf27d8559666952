/*
 * Code-behind for a WPF user control that edits the VesselData held in ucControl's DataContext.
 * Setting a vessel, or any change of that DataContext, rebuilds the gear list from the vessel's
 * line-based GearDesc text, and each add or delete writes the whole list back into that text.
 * Preview key handlers chain three DevExpress grids (speed, main and sub consumption) so Tab,
 * Enter and the arrow keys move speed → main → sub and then on to aeOwner. Edits to row 0 of the
 * main and sub grids are mirrored into row 1. Switching the speed-consumption tab fills blank port
 * fields of the chosen speed type from the default type.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.App.Utility;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Account;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public partial class VesselDetailControl : UserControl
    {
        /// <summary>
        /// Raised only for edits made while the editor has keyboard focus (see
        /// Cii_EditValueChanged), so values set in code or through bindings do not raise it.
        /// </summary>
        public event EventHandler CiiEditValueChanged;
        /// <summary>
        /// Raised by the "@" hyperlink that HeaderElement builds; the sender is this control and
        /// the hyperlink's routed click args are passed on.
        /// </summary>
        public event EventHandler HyperLinkClick;
        /// <summary>
        /// When true, the Back/Delete handlers of the three grids leave the key unhandled instead
        /// of clearing the current cell.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(VesselDetailControl), new PropertyMetadata(false));
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }
        public static readonly DependencyProperty IsHighlightEmptyCiiFieldProperty = DependencyProperty.Register(nameof(IsHighlightEmptyCiiField), typeof(bool), typeof(VesselDetailControl), new PropertyMetadata(false));
        public bool IsHighlightEmptyCiiField
        {
            get => (bool)GetValue(IsHighlightEmptyCiiFieldProperty);
            set => SetValue(IsHighlightEmptyCiiFieldProperty, value);
        }

        /// <summary>
        /// Read from application resources when the control is constructed; used only as the
        /// background of gcSubEmpty cells in TvVesselSub_CustomCellAppearance.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.Resources["BlockedItemBrush"];

        /// <summary>
        /// Null whenever the DataContext is not a VesselData; most handlers below dereference it
        /// without a check, so they rely on SetVesselData having been called first.
        /// </summary>
        public VesselData Vessel => ucControl.DataContext as VesselData;
        /// <summary>
        /// Replaced by a new collection on every InitializeGearDesc call, and gcGrid.ItemsSource is
        /// reassigned to match; SetGearDesc keeps Vessel.GearDesc in step with it.
        /// </summary>
        private ObservableCollection<VesselGearDesc> GearDescList { get; set; }

        public VesselDetailControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// True disables the name editor gteMv and starts on the call sign; false starts on gteMv.
        /// </summary>
        public void SetInitialFocus(bool isReadOnlyVesselName)
        {
            if (isReadOnlyVesselName)
            {
                gteMv.IsEnabled = false;
                teCallSign.Focus();
            }
            else
            {
                SetFocusToMv();
            }
        }

        public void SetFocusToMv()
        {
            gteMv.Focus();
        }

        /// <summary>
        /// Origin detail: plain text, arrow cursor, icon collapsed. Otherwise the message may
        /// contain a hyperlink, and the hand cursor and header icon are shown.
        /// </summary>
        public void SetHeaderMessage(string message, bool isOriginVesselDetail)
        {
            if (isOriginVesselDetail)
            {
                tbHeaderMessage.Text = message;
            }
            else
            {
                HeaderElement(message);
            }

            var isVisible = !isOriginVesselDetail;
            tbHeaderMessage.Cursor = isVisible ? Cursors.Hand : Cursors.Arrow;
            imgHeaderIcon.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        private void HeaderElement(string msg)
        {
            // Only the first "@" becomes a link; text before it and everything after it, including
            // any further "@", stays plain. Example: "See @ for details" gives "See ", the link
            // "@", and " for details".
            string linkText = "@";

            if (msg.Contains(linkText))
            {
                string txt1 = msg.Substring(0, msg.IndexOf(linkText));
                // txt1 ends just before the first "@", so its length plus one is the index where
                // the trailing text starts.
                string txt2 = msg.Substring((txt1 + linkText).Length);

                // Inlines are appended, so clearing first keeps repeated calls from stacking old
                // header text and old hyperlinks.
                tbHeaderMessage.Inlines.Clear();
                tbHeaderMessage.Inlines.Add(txt1);

                var hyperLink = new Hyperlink();
                hyperLink.Inlines.Add(linkText);
                hyperLink.Click += new RoutedEventHandler((s, e) =>
                {
                    HyperLinkClick?.Invoke(this, e);
                });

                tbHeaderMessage.Inlines.Add(hyperLink);
                tbHeaderMessage.Inlines.Add(txt2);
            }
            else
            {
                tbHeaderMessage.Text = msg;
            }
        }

        public void SetVesselData(VesselData vessel)
        {
            // The explicit InitializeGearDesc call rebuilds the gear list even when the same
            // vessel is set again, a case in which WPF raises no DataContextChanged.
            ucControl.DataContext = vessel;

            InitializeGearDesc();
        }

        private void UcControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            InitializeGearDesc();
            // The selected tab index is cast straight to SpeedType, so the tab order must follow
            // the enum order.
            ShowSpeedConsumption((SpeedType)tcSpeedConsumption.SelectedIndex);
        }

        private void InitializeGearDesc()
        {
            GearDescList = new ObservableCollection<VesselGearDesc>();

            // A null or empty GearDesc leaves the list empty, and SetGearDesc then writes an empty
            // string back.
            if (!String.IsNullOrEmpty(Vessel.GearDesc))
            {
                // Splitting on both '\n' and '\r' turns each "\r\n" into an empty piece, which the
                // Where drops, so each stored line yields one entry. Lines whose parsed GearType
                // is empty are skipped and therefore disappear from GearDesc when it is rewritten
                // below.
                foreach (var desc in Vessel.GearDesc.Split(new char[] { '\n', '\r' }).Where(item => !String.IsNullOrEmpty(item)))
                {
                    var gearDesc = desc.CreateVesselGearDesc();
                    if (!gearDesc.GearType.IsNullOrEmpty())
                    {
                        GearDescList.Add(gearDesc);
                    }
                }
            }

            gcGrid.ItemsSource = GearDescList;

            // Rewrites Vessel.GearDesc from the parsed entries, so the stored text is normalised
            // to the " / " and "\r\n" layout as soon as a vessel is loaded.
            SetGearDesc();
        }

        /// <summary>
        /// Enter acts like Tab here, moving focus to the next element in tab order; marking it
        /// handled stops the focused control from also processing it.
        /// </summary>
        private void DpnlMain_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Input.Key key = e.Key;

            switch (key)
            {
                case Key.Enter:
                    var element = Keyboard.FocusedElement as UIElement;

                    if (element != null)
                    {
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }

                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// In the gear grid, Tab and Enter jump back to the gear-type combo so the next entry can
        /// be typed, rather than moving between grid cells.
        /// </summary>
        private void GcGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                case Key.Enter:
                    cbGearType.Focus();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// For the selected speed type, copies main consumption row 1 into row 2; both grids are
        /// refreshed before the copy.
        /// </summary>
        private void BtnMainCopy_Click(object sender, RoutedEventArgs e)
        {
            var source = Vessel.GetConsumption((SpeedType)tcSpeedConsumption.SelectedIndex);

            gVesselSub.RefreshData();
            gVesselMain.RefreshData();
            Copy(source.VesselMainConsumption2, source.VesselMainConsumption1);
        }

        private void BtnSubCopy_Click(object sender, RoutedEventArgs e)
        {
            var source = Vessel.GetConsumption((SpeedType)tcSpeedConsumption.SelectedIndex);

            gVesselSub.RefreshData();
            gVesselMain.RefreshData();
            Copy(source.VesselSubConsumption2, source.VesselSubConsumption1);
        }

        /// <summary>
        /// Overwrites every listed field of target, nulls included. Ballast/Laden exist only on the
        /// main type, and Sea only on the sub type.
        /// </summary>
        private void Copy(VesselDataMainConsumption target, VesselDataMainConsumption source)
        {
            target.BunkerType = source.BunkerType;

            target.Ballast = source.Ballast;
            target.Laden = source.Laden;
            target.Idle = source.Idle;
            target.Work = source.Work;
        }

        private void Copy(VesselDataSubConsumption target, VesselDataSubConsumption source)
        {
            target.BunkerType = source.BunkerType;

            target.Sea = source.Sea;
            target.Idle = source.Idle;
            target.Work = source.Work;
        }

        /// <summary>
        /// Focus returns to the gear-type combo for the next entry. The list is capped at 10
        /// entries; beyond that a message is shown and nothing is added.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            cbGearType.Focus();

            if (GearDescList.Count >= 10)
            {
                MessageBoxUtil.Information(this, "At least 3 gear types can be registered.");
                return;
            }

            // The weight and quantity text are stored as entered.
            GearDescList.Add(new VesselGearDesc(cbGearType.Text, teGearWeight.Text, teGearQuantity.Text, cbGearPosition.Text));

            // Rewritten after each add so Vessel.GearDesc always matches the list.
            SetGearDesc();
        }

        /// <summary>
        /// Rebuilds GearDesc from scratch, one "type / position / size / number\r\n" line per
        /// entry. Example: type "Crane", position "Fwd", size "30", number "2" gives "Crane / Fwd /
        /// 30 / 2\r\n". An empty list leaves GearDesc empty.
        /// </summary>
        private void SetGearDesc()
        {
            Vessel.GearDesc = string.Empty;

            foreach (VesselGearDesc gearDesc in GearDescList)
            {
                Vessel.GearDesc = Vessel.GearDesc
                    + gearDesc.GearType
                    + " / "
                    + gearDesc.GearPosition
                    + " / " 
                    + gearDesc.GearSize
                    + " / " 
                    + gearDesc.GearNumber
                    + "\r\n";
            }
        }

        /// <summary>
        /// Removes the entry at the view's focused row handle, and only when the grid has a current
        /// item; GearDesc is then rewritten.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            var _ = cbGearType.Focus();

            if (gcGrid.CurrentItem != null)
            {
                GearDescList.RemoveAt(gvGrid.FocusedRowHandle);
                SetGearDesc();
            }
        }

        /// <summary>
        /// Opens the dropdown as soon as an in-grid combo editor activates, so a bunker type can be
        /// picked without an extra click.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit ctrl)
            {
                ctrl.ShowPopup();
            }
        }

        /// <summary>
        /// After a bunker type is picked in the main grid, entry continues at the Ballast column.
        /// This happens only while keyboard focus is inside that grid.
        /// </summary>
        private void BunkerTypeMain_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gVesselMain.IsKeyboardFocusWithin)
            {
                gVesselMain.CurrentColumn = gcMainBallast;
            }
        }

        private void BunkerTypeSub_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gVesselSub.IsKeyboardFocusWithin)
            {
                gVesselSub.CurrentColumn = gcSubSea;
            }
        }

        /// <summary>
        /// Only get requests are answered, and every row receives an empty string; set requests are
        /// ignored.
        /// </summary>
        private void GridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (!e.IsGetData)
            {
                return;
            }

            if (e.ListSourceRowIndex == 0)
            {
                e.Value = "";
                return;
            }

            e.Value = "";
        }

        /// <summary>
        /// Overrides only the background of gcSubEmpty cells; other properties and columns keep
        /// their default look.
        /// </summary>
        private void TvVesselSub_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcSubEmpty)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The speed grid is edited on row 0 only. Left or Shift+Tab on Ballast goes back to seCev.
        /// Right, Tab, or Enter while editing on Laden goes to main grid row 0, column 1. Down is
        /// swallowed so focus stays in the row.
        /// </summary>
        private void TvVesselSpeed_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            void MoveBack()
            {
                if (gVesselSpeed.CurrentColumn == gcSpeedBallast)
                {
                    e.Handled = true;
                    seCev.Focus();
                }
            }

            void MoveForward()
            {
                if (gVesselSpeed.CurrentColumn == gcSpeedLaden)
                {
                    e.Handled = true;
                    SelectAndFocus(tvVesselMain, 0, 1);
                }
            }

            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    if (tvVesselSpeed.IsEditing || IsReadOnly)
                    {
                        return;
                    }

                    e.Handled = true;
                    // Back/Delete outside edit mode clears the current cell of row 0 to null.
                    gVesselSpeed.SetCellValue(0, (GridColumn)gVesselSpeed.CurrentColumn, null);
                    break;
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        MoveBack();
                    }
                    else
                    {
                        MoveForward();
                    }

                    break;
                case Key.Enter:
                    if (tvVesselSpeed.IsEditing)
                    {
                        MoveForward();
                    }

                    break;
                case Key.Left:
                    MoveBack();
                    break;
                case Key.Right:
                    MoveForward();
                    break;
                case Key.Down:
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// The main grid has two rows. Going back from the type column of row 0 returns to the
        /// speed grid. Going forward from the last column of row 1 enters sub grid row 0, column 1.
        /// MoveForward's result is not used by any caller here.
        /// </summary>
        private void TvVesselMain_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            void MoveBack()
            {
                if (gVesselMain.CurrentColumn != gcMainType || tvVesselMain.FocusedRowHandle != 0)
                {
                    return;
                }

                e.Handled = true;
                SelectAndFocus(tvVesselSpeed, 0, 1);
            }

            bool MoveForward()
            {
                if (!gVesselMain.CurrentColumn.IsLast || tvVesselMain.FocusedRowHandle != 1)
                {
                    return false;
                }

                e.Handled = true;
                SelectAndFocus(tvVesselSub, 0, 1);
                return true;
            }

            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    if (tvVesselMain.IsEditing || IsReadOnly)
                    {
                        return;
                    }

                    e.Handled = true;
                    gVesselMain.SetCellValue(tvVesselMain.FocusedRowHandle, (GridColumn)gVesselMain.CurrentColumn, null);
                    break;
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        MoveBack();
                    }
                    else
                    {
                        MoveForward();
                    }

                    break;
                case Key.Enter:
                    if (tvVesselMain.IsEditing)
                    {
                        MoveForward();
                    }

                    break;
                case Key.Left:
                    MoveBack();
                    break;
                case Key.Right:
                    // Right on the type column jumps straight to Ballast and is marked handled, so
                    // the grid's own move does not run as well.
                    if (gVesselMain.CurrentColumn == gcMainType)
                    {
                        gVesselMain.CurrentColumn = gcMainBallast;
                        e.Handled = true;
                        return;
                    }

                    MoveForward();
                    break;
                case Key.Down:
                    // Down from row 1 enters sub grid row 0 at the same visible index. The grid
                    // keeps the key while a combo popup is open, so the arrow moves through the
                    // list, and also when the current column is Laden.
                    if (tvVesselMain.FocusedRowHandle != 1 || IsComboBoxEditPopupOpen(tvVesselMain) || gVesselMain.CurrentColumn == gcMainLaden)
                    {
                        return;
                    }

                    e.Handled = true;
                    SelectAndFocus(tvVesselSub, 0, gVesselMain.CurrentColumn.VisibleIndex);
                    break;
            }
        }

        /// <summary>
        /// True only when the active editor is a lookup-based editor with its popup open; no editor
        /// or another editor type gives false.
        /// </summary>
        private bool IsComboBoxEditPopupOpen(TableView tableView)
        {
            var comboBox = tableView.ActiveEditor as LookUpEditBase;

            return comboBox?.IsPopupOpen == true;
        }

        /// <summary>
        /// Sub grid: back from the type column of row 0 goes to main row 1, column 5; forward from
        /// the last column of row 1 goes to aeOwner; Up from row 0 goes to main row 1 at the same
        /// visible index unless a combo popup is open.
        /// </summary>
        private void TvVesselSub_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            void MoveBack()
            {
                if (gVesselSub.CurrentColumn != gcSubType || tvVesselSub.FocusedRowHandle != 0)
                {
                    return;
                }

                e.Handled = true;
                SelectAndFocus(tvVesselMain, 1, 5);
            }

            void MoveForward()
            {
                if (!gVesselSub.CurrentColumn.IsLast || tvVesselSub.FocusedRowHandle != 1)
                {
                    return;
                }

                e.Handled = true;
                aeOwner.Focus();
            }

            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    if (tvVesselSub.IsEditing || IsReadOnly)
                    {
                        return;
                    }

                    e.Handled = true;
                    gVesselSub.SetCellValue(tvVesselSub.FocusedRowHandle, (GridColumn)gVesselSub.CurrentColumn, null);
                    break;
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        MoveBack();
                    }
                    else
                    {
                        MoveForward();
                    }

                    break;
                case Key.Enter:
                    if (tvVesselSub.IsEditing)
                    {
                        MoveForward();
                    }

                    break;
                case Key.Left:
                    MoveBack();
                    break;
                case Key.Up:
                    if (tvVesselSub.FocusedRowHandle != 0 || IsComboBoxEditPopupOpen(tvVesselSub))
                    {
                        return;
                    }

                    e.Handled = true;
                    SelectAndFocus(tvVesselMain, 1, gVesselSub.CurrentColumn.VisibleIndex);
                    break;
                case Key.Right:
                    if (gVesselSub.CurrentColumn == gcSubType)
                    {
                        gVesselSub.CurrentColumn = gcSubSea;
                        e.Handled = true;
                        return;
                    }

                    MoveForward();
                    break;
            }
        }

        /// <summary>
        /// columnIndex indexes the grid's Columns collection, so an index past its count throws.
        /// The column is set before the row and focus so the view opens on the intended cell.
        /// </summary>
        private void SelectAndFocus(TableView tableView, int rowHandle, int columnIndex)
        {
            tableView.Grid.CurrentColumn = tableView.Grid.Columns[columnIndex];
            tableView.FocusedRowHandle = rowHandle;
            tableView.Focus();
        }

        private void BeTabHeader_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the speed-tab header editor is delegated to BunkerKeyNavigator,
            // which is given gsTpcTpi and tvVesselSpeed as the elements around it.
            BunkerKeyNavigator.Navigate((UIElement)sender, e, gsTpcTpi, tvVesselSpeed);
        }

        /// <summary>
        /// A header left blank gets the name of its tab's SpeedType back, so a tab never ends up
        /// unnamed.
        /// </summary>
        private void BeTabHeader_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is ButtonEdit button)
            {
                var value = button.EditValue;

                var name = value?.ToString();
                if (name.IsNullOrEmpty())
                {
                    button.EditValue = ((SpeedType)tcSpeedConsumption.SelectedIndex).ToString();
                }
            }
        }

        /// <summary>
        /// The default SpeedType (tab 0) is the source of port values, so selecting it copies
        /// nothing.
        /// </summary>
        private void TcSpeedConsumption_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            var speedType = (SpeedType)e.NewSelectedIndex;
            ShowSpeedConsumption(speedType);

            if (speedType == default(SpeedType))
            {
                return;
            }

            var source = Vessel.GetConsumption(default(SpeedType));

            var target = Vessel.GetConsumption(speedType);

            // Fills only gaps in the target; values already entered for this speed type are kept.
            TryCopyPortConsumption(source, target);
        }

        private void TryCopyPortConsumption(VesselDataBunkerConsumption source, VesselDataBunkerConsumption target)
        {
            TryCopyMainPortConsumption(source.VesselMainConsumption1, target.VesselMainConsumption1);
            TryCopyMainPortConsumption(source.VesselMainConsumption2, target.VesselMainConsumption2);

            TryCopySubPortConsumption(source.VesselSubConsumption1, target.VesselSubConsumption1);
            TryCopySubPortConsumption(source.VesselSubConsumption2, target.VesselSubConsumption2);
        }

        /// <summary>
        /// BunkerType is copied only when unset. Idle and Work are copied together, and only when
        /// both are empty. Example: Idle 0 and Work null copies both; Idle 0 and Work 2.5 copies
        /// neither. Ballast and Laden are never touched.
        /// </summary>
        private void TryCopyMainPortConsumption(VesselDataMainConsumption source, VesselDataMainConsumption target)
        {
            var bunkerType = target.BunkerType;

            if (!bunkerType.HasValue)
            {
                target.BunkerType = source.BunkerType;
            }

            if (IsPortConsumptionEmpty(target.Idle) && IsPortConsumptionEmpty(target.Work))
            {
                target.Idle = source.Idle;
                target.Work = source.Work;
            }
        }

        /// <summary>
        /// Same rule as the main variant; Sea is never copied.
        /// </summary>
        private void TryCopySubPortConsumption(VesselDataSubConsumption source, VesselDataSubConsumption target)
        {
            var bunkerType = target.BunkerType;

            if (!bunkerType.HasValue)
            {
                target.BunkerType = source.BunkerType;
            }

            if (IsPortConsumptionEmpty(target.Idle) && IsPortConsumptionEmpty(target.Work))
            {
                target.Idle = source.Idle;
                target.Work = source.Work;
            }
        }

        /// <summary>
        /// Zero counts as empty, so a port value entered as 0 can be overwritten by the default
        /// speed type's value.
        /// </summary>
        private bool IsPortConsumptionEmpty(double? value)
        {
            return value == null || value == 0.0;
        }

        /// <summary>
        /// A row 0 edit is written to the same column of row 1, which keeps the two rows equal
        /// until row 1 is edited on its own; row 1 edits are not written back.
        /// </summary>
        private void TvVesselMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == 0)
            {
                gVesselMain.SetCellValue(1, e.Column, e.Value);
            }
        }

        private void TvVesselSub_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == 0)
            {
                gVesselSub.SetCellValue(1, e.Column, e.Value);
            }
        }

        /// <summary>
        /// Forwards only while the editor holds keyboard focus, so changes from loading another
        /// vessel or from code do not raise CiiEditValueChanged; the original sender and args are
        /// passed through.
        /// </summary>
        private void Cii_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is BaseEdit edit)
            {
                if (edit.IsKeyboardFocusWithin)
                {
                    CiiEditValueChanged?.Invoke(sender, e);
                }
            }
        }
    }
}
