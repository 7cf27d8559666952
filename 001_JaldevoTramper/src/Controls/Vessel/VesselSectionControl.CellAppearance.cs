/*
 * Handles keyboard, focus and cell-appearance behaviour for the control's vessel grids. Key
 * handling on the vessel info view does four things: it clears cells, records an Enter in the Mv
 * column, redirects Left from CiiType to Built, and passes Right, plain Tab and Down to other
 * handlers. The appearance handlers compare the current section with originalVessel and paint
 * changed values OrangeRed. They also give bunker consumption cells a fixed warning brush when a
 * rate is zero but the matching speed is positive. Losing keyboard focus stores the last table
 * view and refreshes commands.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.Types;
using Jaldevo.Seal;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Core;
using Jaldevo.Types;
using System.Drawing.Drawing2D;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// VesselSectionControl.xaml에 대한 상호 작용 논리
    /// </summary>

    public partial class VesselSectionControl : UserControl
    {
        private void TvVesselInfo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Reset on every key so the flag reflects only the current key press.
            isVesselEditEnterKeyDown = false;

            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    // While a cell or the vessel editor is editing, Back and Delete stay unhandled
                    // and reach the editor.
                    if (tvVesselInfo.IsEditing || IsVesselEditing())
                        break;

                    e.Handled = true;

                    // In the Mv column nothing is cleared; the summary text is rebuilt from the
                    // items source with an empty string instead.
                    if (gVesselInfo.CurrentColumn == gcMv)
                    {
                        UpdateSummaryText(SummaryTextBuilder.Build(gVesselInfo.ItemsSource, string.Empty));
                        break;
                    }

                    // Clears the current column's cell in row 0 of the vessel info grid.
                    gVesselInfo.SetCellValue(0, gVesselInfo.CurrentColumn, null);
                    break;
                case Key.Enter:
                    if (tvVesselInfo.IsEditing is false)
                        break;

                    // True only for an Enter pressed while editing in the Mv column; any other
                    // column leaves it false.
                    isVesselEditEnterKeyDown = gVesselInfo.CurrentColumn == gcMv;
                    break;
                case Key.Left:
                    // Left from CiiType jumps straight to Built and suppresses the grid's own
                    // move.
                    if (gVesselInfo.CurrentColumn == gcCiiType)
                    {
                        gVesselInfo.CurrentColumn = gcBuilt;
                        e.Handled = true;
                    }
                    break;
                case Key.Right:
                    ApplyGridKeyDown(sender, e);
                    break;
                case Key.Down:
                    // With an editor popup open, Down is left to the popup for list navigation.
                    if (IsEditorPopupOpen(tvVesselInfo))
                        break;

                    e.Handled = true;
                    // Down is always consumed here and passed on to focusChanged, if it is set, instead of
                    // moving within the grid.
                    focusChanged?.Invoke(this, e);
                    break;
                case Key.Tab:
                    // Shift+Tab keeps the grid's default backward move; only plain Tab is
                    // redirected.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        break;

                    ApplyGridKeyDown(sender, e);
                    break;
            }
        }

        /// <summary>
        /// A sender that is not a TableView leaves LastFocusedTable unchanged.
        /// </summary>
        private void SaveFocus(object sender)
        {
            var tableView = sender as TableView;
            if (tableView != null)
            {
                LastFocusedTable = tableView;
            }
        }

        private void GridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // Row 0 shows "Type" and every other row shows "Speed", e.g. rows 1 and 5 both get
                // "Speed".
                e.Value = e.ListSourceRowIndex == 0 ? "Type" : "Speed";
            }
        }

        private void GridControl_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var grid = sender as GridControl;
            if (grid != null && e.NewValue is bool isFocused)
            {
                // Only the loss of focus is acted on; gaining focus does nothing.
                if (isFocused == false)
                {
                    SaveFocus(grid.View);
                    CommandUtils.RefreshCommandsAsynchronous(grid);
                }
            }
        }

        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var comboBoxEdit = sender as ComboBoxEdit;
            // Draft and TPC/TPI unit-type combos open their popup only when focused; any other
            // combo opens it on every activation.
            if (comboBoxEdit != null && ((comboBoxEdit is DraftUnitTypeComboBoxEdit || comboBoxEdit is TpcTpiUnitTypeComboBoxEdit) == false || comboBoxEdit.IsFocused == true))
                comboBoxEdit.ShowPopup();
        }

        private bool IsForegroundProperty(CustomCellAppearanceEventArgs e)
        {
            // Appearance is customised only for foreground requests that have a column and a
            // loaded CurrentVesselData.
            if (e.Column == null || CurrentVesselData == null || (e.Property != TextBlock.ForegroundProperty && e.Property != Control.ForegroundProperty))
                return false;

            else
                return true;
        }

        private void SetBackgroundColor(CustomCellAppearanceEventArgs e, bool isValidValue)
        {
            // A valid value leaves e.Handled false, so the grid keeps its normal background.
            if (isValidValue == false)
            {
                e.Result = (Brush)new BrushConverter().ConvertFromString("#F57339");
                e.Handled = true;
            }
        }

        private void SetForegroundColor(CustomCellAppearanceEventArgs e, bool isEqual)
        {
            // Equal values leave e.Handled false, so unchanged cells keep the default foreground.
            if (isEqual == false)
            {
                e.Result = Brushes.OrangeRed;
                e.Handled = true;
            }
        }

        private void TvVesselInfo_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Without an original vessel or a current section there is nothing to compare against,
            // so default colours apply.
            if (IsForegroundProperty(e) == false) return;

            if (originalVessel is null)
                return;

            VesselSection section = CurrentSection;

            if (section is null)
                return;

            // Both specs come from GetOrigin, so the comparison is between the stored vessel and
            // the section being edited.
            VesselSpec origin = originalVessel.GetOrigin();
            VesselSpec edit = section.GetOrigin();

            if (e.Column == gcMv)
            {
                SetForegroundColor(e, (origin.Mv == edit.Mv));
            }
            if (e.Column == gcDwt)
            {
                SetForegroundColor(e, origin.Dwt == edit.Dwt);
            }
            else if (e.Column == gcDraft)
            {
                SetForegroundColor(e, origin.Draft == edit.Draft);
            }
            else if (e.Column == gcTpc)
            {
                SetForegroundColor(e, origin.Tpc == edit.Tpc);
            }
            else if (e.Column == gcCiiType)
            {
                SetForegroundColor(e, origin.CiiType == edit.CiiType);
            }
            else if (e.Column == gcBuilt)
            {
                SetForegroundColor(e, origin.Built == edit.Built);
            }
        }

        private void TvVesselSpeed_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (IsForegroundProperty(e) == false) return;

            if (originalVessel is null)
                return;

            VesselSection section = CurrentSection;

            if (section is null)
                return;

            // The section's BestSpeedType selects the speed entry on both sides, so only that
            // speed type's ballast and laden values are compared.
            SpeedType speedType = section.BestSpeedType;

            VesselSpeedItem origin = originalVessel.VesselSpeeds.GetSpeedData(speedType);
            VesselSpeedItem edit = section.VesselSpeeds.GetSpeedData(speedType);

            if (e.Column == gcSpeedBallast)
            {
                SetForegroundColor(e, origin.Ballast == edit.Ballast);
            }
            else if (e.Column == gcSpeedLaden)
            {
                SetForegroundColor(e, origin.Laden == edit.Laden);
            }
        }

        /// <summary>
        /// Unlike SetFixedBackground, this blocks every cell it is called for, whatever the column.
        /// </summary>
        private void SetSyncedBackground(CustomCellAppearanceEventArgs e)
        {
            e.Result = blockedBrush;
            e.Handled = true;
        }

        private void SetFixedBackground(CustomCellAppearanceEventArgs e)
        {
            // Only the four idle and work columns are blocked; ballast, laden, sea and type cells
            // keep their own appearance.
            if (e.Column == gcMainIdle || e.Column == gcMainWork || e.Column == gcSubWork || e.Column == gcSubIdle)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
        }

        private void SetVesselBunkerConsumptionCellBackground(CustomCellAppearanceEventArgs e, VesselBunkerConsumptionItem item)
        {
            if (e.Column == gcMainIdle || e.Column == gcSubIdle)
            {
                // A rate is flagged only when it is zero or less while its speed is positive. For
                // example, Idle 0 with IdleSpeed 12 gets the warning brush, but Idle 0 with
                // IdleSpeed 0 does not.
                SetBackgroundColor(e, item.Idle > 0 || CurrentVesselSpeed.IdleSpeed <= 0);
            }
            else if (e.Column == gcMainWork || e.Column == gcSubWork)
            {
                SetBackgroundColor(e, item.Work > 0 || CurrentVesselSpeed.WorkSpeed <= 0);
            }
            else if (e.Column == gcMainBallast)
            {
                SetBackgroundColor(e, item.Ballast > 0 || CurrentVesselSpeed.BallastSpeed <= 0);
            }
            else if (e.Column == gcMainLaden)
            {
                SetBackgroundColor(e, item.Laden > 0 || CurrentVesselSpeed.LadenSpeed <= 0);
            }
            else if (e.Column == gcSubSea)
            {
                SetBackgroundColor(e, item.Sea > 0 || CurrentVesselSpeed.SeaSpeed <= 0);
            }
        }

        private void SetVesselBunkerConsumptionCellForeground(CustomCellAppearanceEventArgs e, VesselBunkerConsumptionItem item, VesselBunkerConsumptionItem originItem)
        {
            // Main and sub type columns both compare BunkerType, and paired main/sub idle and work
            // columns share one field, because each row's item holds one set of values.
            if (e.Column == gcMainType)
            {
                SetForegroundColor(e, item.BunkerType == originItem.BunkerType);
            }
            else if (e.Column == gcSubType)
            {
                SetForegroundColor(e, item.BunkerType == originItem.BunkerType);
            }
            else if (e.Column == gcMainIdle || e.Column == gcSubIdle)
            {
                SetForegroundColor(e, item.Idle == originItem.Idle);
            }
            else if (e.Column == gcMainWork || e.Column == gcSubWork)
            {
                SetForegroundColor(e, item.Work == originItem.Work);
            }
            else if (e.Column == gcMainBallast)
            {
                SetForegroundColor(e, item.Ballast == originItem.Ballast);
            }
            else if (e.Column == gcMainLaden)
            {
                SetForegroundColor(e, item.Laden == originItem.Laden);
            }
            else if (e.Column == gcSubSea)
            {
                SetForegroundColor(e, item.Sea == originItem.Sea);
            }
        }
    }
}
