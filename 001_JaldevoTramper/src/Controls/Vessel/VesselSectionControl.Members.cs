using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// The members the other pieces of VesselSectionControl use: the events' handler lists, the
    /// section's data and the focus and dialog helpers.
    /// </summary>
    public partial class VesselSectionControl
    {
        private EventHandler valueChanged;
        private EditValueChangedEventHandler speedConsumptionNameChanged;
        private EventHandler isFixPortConsumptionChanged;
        private KeyEventHandler focusChanged;
        private EventHandler addVesselClick;
        private EventHandler editVesselClick;
        private EventHandler clearVesselClick;
        private EditValueChangedEventHandler vesselNameChanged;
        private EventHandler listVesselClick;
        private EventHandler subSyncClick;
        private EditValueChangedEventHandler tpcUnitTypeChanged;

        /// <summary>
        /// Raised when a key leaves the section's last table.
        /// </summary>
        public event KeyEventHandler PreviewTableOut;

        public VesselData OriginalVesselData
        {
            get => (VesselData)GetValue(OriginalVesselProperty);
            set => SetValue(OriginalVesselProperty, value);
        }

        private VesselSection Vm => Data;

        private VesselSection CurrentSection => Data;

        private VesselData CurrentVesselData => Data;

        private VesselSpeedItem CurrentVesselSpeed => Data.VesselSpeeds.GetSpeedData(Data.SpeedType);

        private VesselSection GetVesselSection() => Data;

        private VesselData GetVesselData() => Data;

        private void SetFocusedCell(TableView tableView, int rowHandle, int columnIndex) => SelectAndFocus(tableView, rowHandle, columnIndex);

        private static bool IsPopupOpened(TableView tableView) => (tableView.ActiveEditor as LookUpEditBase)?.IsPopupOpen == true;

        private static bool IsEditorPopupOpen(TableView tableView) => IsPopupOpened(tableView);

        private bool IsVesselEditing() => tvVesselInfo.ActiveEditor is global::Jaldevo.App.Controls.VesselEdit;

        private void UpdateSummaryText(string text) => gVesselInfo.SetCellValue(0, gcMv, text);

        private void ApplyGridKeyDown(object sender, KeyEventArgs e)
        {
            var context = new InfoContext { Owner = this, KeyArgs = e };
            ProcessInfoPreview(ref context);
        }

        private bool CanAddVessel() => AllowVesselAddButton;

        private bool IsDetailAvailable() => AllowVesselDetailButton;

        private bool IsDetailVisible() => AllowVesselEditButton;

        private bool ShowConfirmation(string message) => BaseWindow.ShowQuestion(Window.GetWindow(this), message);

        private static void ReportError(Exception exception) => global::Jaldevo.App.MessageBox.ShowError(exception);

        private void ResetVesselSelection()
        {
            isVesselEditEnterKeyDown = false;
        }

        /// <summary>
        /// Shows the section's data again: the fix-port-consumption box is read back from its binding.
        /// </summary>
        private void RestoreVesselState()
        {
            isVesselEditEnterKeyDown = false;
            BindingOperations.GetBindingExpression(cbFixPortConsumption, ToggleButton.IsCheckedProperty)?.UpdateTarget();
        }

        private VesselConsumptionAreaType ReadConsumptionState(CellValueChangedEventArgs e)
        {
            var context = new ConsumptionCellContext { CellArgs = e, Owner = this };
            return GetConsumptionArea(ref context);
        }

        /// <summary>
        /// The element that takes the focus when a sheet starts on the vessel name: the vessel information grid.
        /// </summary>
        public UIElement txtVesselName => gVesselInfo;

        /// <summary>
        /// Sets the section up for a newly shown sheet: it returns to the vessel information
        /// table, and takes the focus only when passed true.
        /// </summary>
        public void InitFocus(bool focus)
        {
            LastFocusedTable = tvVesselInfo;
            if (focus)
                SetFocus(true);
        }

        /// <summary>
        /// Takes the focus from a neighbouring section, as the key <paramref name="e" /> asks.
        /// </summary>
        public void ProcArrowKeyNavigation(KeyEventArgs e) => SetFocus(e);

        private VesselConsumptionItemType BuildConsumptionChange(CellValueChangedEventArgs e)
        {
            var context = new ConsumptionCellContext { CellArgs = e, Owner = this };
            return GetConsumptionItemType(ref context);
        }

        /// <summary>
        /// Set once the window has filled the section, so later changes count as the user's edits.
        /// </summary>
        public bool IsLoadCompleted { get; set; }

        /// <summary>
        /// Shows or hides the carbon intensity rating (CII type) column.
        /// </summary>
        public void SetIsCarbonIntensityRatingVisible(bool isVisible) => gcCiiType.Visible = isVisible;
    
        /// <summary>
        /// A tab chosen. A tab that is a speed type (the item the hosts read as the speed type): the
        /// section takes it and the host works its simulation out again. The speed, main and sub
        /// pages of the section are no speed types: they show the rows of the section's own speed type.
        /// </summary>
        private void TcSpeedConsumption_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            if (e.NewSelectedItem is Jaldevo.Types.SpeedType speedType && DataContext is VesselSection section)
            {
                section.SpeedType = speedType;
                SpeedTypeChanged?.Invoke(this, e);
            }
            ShowSection();
        }

        /// <summary>
        /// Gives the grids their rows: the vessel's particulars, its speeds and the consumptions of
        /// its main and sub engines at the section's speed type; without a section they are empty.
        /// </summary>
        private void ShowSection()
        {
            var section = DataContext as VesselSection;
            SetRows(gVesselInfo, section == null ? null : new object[] { section.Spec });
            SetRows(gVesselSpeed, section == null ? null : new object[] { section.VesselSpeeds.GetSpeedData(section.SpeedType) });
            SetRows(gVesselMain, section?.GetConsumptionRows(section.SpeedType, false));
            SetRows(gVesselSub, section?.GetConsumptionRows(section.SpeedType, true));
        }

        /// <summary>
        /// A grid takes the rows only when they are other rows than it shows, so a refresh keeps its focus.
        /// </summary>
        private static void SetRows(GridControl grid, System.Collections.IEnumerable rows)
        {
            var shown = (grid.ItemsSource as System.Collections.IEnumerable)?.Cast<object>();
            if (rows == null || shown == null || !shown.SequenceEqual(rows.Cast<object>()))
                grid.ItemsSource = rows;
        }

        /// <summary>
        /// A speed entered: the host hears which speed changed, and that a value changed.
        /// </summary>
        private void TvVesselSpeed_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcSpeedBallast)
                BallastSpeedChanged?.Invoke(this, e);
            else if (e.Column == gcSpeedLaden)
                LadenSpeedChanged?.Invoke(this, e);
            valueChanged?.Invoke(this, e);
        }

        private void TvVesselMain_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) =>
            SetConsumptionCellAppearance(e, (DataContext as VesselSection)?.SpeedItems.ElementAtOrDefault(((VesselSection)DataContext).SelectedIndex)?.IsMainSynced == true);

        private void TvVesselSub_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) =>
            SetConsumptionCellAppearance(e, (DataContext as VesselSection)?.SpeedItems.ElementAtOrDefault(((VesselSection)DataContext).SelectedIndex)?.IsSubSynced == true);

        /// <summary>
        /// Colours a consumption cell: blocked where the table is synced, flagged where a consumption is
        /// missing for a speed that is set, and orange-red where it differs from the original vessel's.
        /// </summary>
        private void SetConsumptionCellAppearance(CustomCellAppearanceEventArgs e, bool isSynced)
        {
            if (!(e.Row is VesselBunkerConsumptionItem item) || !(DataContext is VesselSection section))
                return;

            if (e.Property == TextBlock.BackgroundProperty || e.Property == Control.BackgroundProperty)
            {
                if (isSynced)
                    SetSyncedBackground(e);
                else
                    SetVesselBunkerConsumptionCellBackground(e, item);
            }
            else if (IsForegroundProperty(e) && originalVessel != null)
            {
                var items = section.VesselConsumption.GetBunkerConsumptions(section.SpeedType).ToList();
                var originItem = originalVessel.VesselConsumption.GetBunkerConsumptions(section.SpeedType).ElementAtOrDefault(items.IndexOf(item));
                if (originItem != null)
                    SetVesselBunkerConsumptionCellForeground(e, item, originItem);
            }
        }
    }
}
