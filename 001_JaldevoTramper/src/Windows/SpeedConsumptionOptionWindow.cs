/*
 * Shows a dialog for picking a speed type for a vessel section and displays that section's bunker
 * consumption grids. The constructor fills the view model held in DataContext, focuses the row for
 * the passed type and places the window. DevExpress grid events then relabel the first selection
 * row and colour cells. OK, Cancel and Escape set DialogResult, after which the caller reads the
 * chosen type through SpeedConsumptionOption.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Types;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// SpeedConsumptionOptionWindow.xaml 에 대한 상호 작용 논리
    /// </summary>

    public partial class SpeedConsumptionOptionWindow : BaseWindow
    {
        /// <summary>
        /// The cast assumes the XAML sets DataContext to a SpeedConsumptionOptionVM, so it only
        /// works after InitializeComponent has run.
        /// </summary>
        private SpeedConsumptionOptionVM ViewModel => (SpeedConsumptionOptionVM)DataContext;

        /// <summary>
        /// Passes through the view model's result, so the caller should read it after the dialog
        /// closes.
        /// </summary>
        public SpeedType? SpeedConsumptionOption => ViewModel.SpeedTypeResult;

        /// <summary>
        /// Looked up once when the window is created; TryFindResource gives null if the key is
        /// missing, and that null would then be used as the blocked-cell background.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.TryFindResource("Element.Brush.Blocked.Cell");

        public SpeedConsumptionOptionWindow(SpeedType? type, VesselSection vesselSection, WindowPosition windowPosition, string previewPortName, string portName, bool canModify)
        {
            InitializeComponent();

            Title = $@"속도 및 선박 소모량 옵션 - 이전항: {previewPortName} {(string.IsNullOrEmpty(previewPortName) ? "" : "-")} {portName}";

            // Runs after InitializeComponent because ViewModel depends on the DataContext the XAML
            // sets.
            ViewModel.SetData(type, vesselSection, canModify);

            // Row 0 is the entry without a speed type, so a null type focuses it, and a type whose
            // integer value is n focuses row n+1. For example, value 0 maps to row 1.
            tvSelection.FocusedRowHandle = type == null ? 0 : (int)type + 1;

            SetWindowPosition(windowPosition);
        }

        /// <summary>
        /// 이름 컬럼의 명칭 포맷
        /// </summary>
        private void GSelection_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the first source row gets the resource-based name, since it is the entry
            // without a speed type.
            if (e.ListSourceIndex == 0 && e.Column == gcName)
            {
                e.DisplayText = Application.Current.FindString("SpeedOfVesselName");
            }
        }

        /// <summary>
        /// 연산 컬럼의 명칭
        /// </summary>
        private void GridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // Unbound column text: source row 0 gets one label and every other row gets the
                // second.
                e.Value = e.ListSourceRowIndex == 0 ? "미적용" : "적용";
            }
        }

        /// <summary>
        /// 셀 색상 설정
        /// </summary>
        private void TvSelection_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcIsApply)
                {
                    var item = gSelection.GetRow(e.RowHandle) as SpeedConsumptionOptionViewData;

                    if (item != null)
                    {
                        VesselConsumption consumption = ViewModel.VesselSection.VesselConsumption;
                        // A row with no speed type of its own, such as the first row, falls back
                        // to the section's current speed type when checking for consumptions.
                        var speedType = item.SpeadType ?? ViewModel.VesselSection.SpeedType;

                        // The accent background marks only the rows whose speed type has bunker
                        // consumptions. Other apply cells are left unhandled and keep the grid's
                        // default look.
                        if (consumption.GetBunkerConsumptions(speedType).Any())
                        {
                            e.Result = (Brush)TryFindResource(ResourceValue.CellBgAccent);
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    e.Result = (Brush)TryFindResource("Cell.Background.Base");
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Bunkering 행불일치 색상 설정 
        /// </summary>
        private void TvVesselMain_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                var item = gVesselMain.GetRow(e.RowHandle) as VesselBunkerConsumptionItem;

                if (e.Column == gcMainType)
                {
                    if (item != null)
                    {
                        SetBunkerTypeCellBackground(e, item);
                    }
                }
                else if (e.Column != gcMainName)
                {
                    // Name cells are skipped, so they keep the grid's default background.
                    e.Result = (Brush)TryFindResource(ResourceValue.CellBgEvenRow);
                    e.Handled = true;
                }
            }
        }

        private void SetBunkerTypeCellBackground(CustomCellAppearanceEventArgs e, VesselBunkerConsumptionItem item)
        {
            // A row with a null bunker type gets the mismatch brush, and any other row gets the
            // even-row brush.
            e.Result = item.BunkerType == null ? (Brush)TryFindResource("Cell.Background.Not.Match") : (Brush)TryFindResource(ResourceValue.CellBgEvenRow);

            e.Handled = true;
        }

        /// <summary>
        /// 보조 선박 연료유 사용 행 배경색
        /// </summary>
        private void TvVesselSub_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcEmpty)
                {
                    // Returns early so this column always shows the blocked brush instead of a
                    // type-based or even-row colour.
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }
                else if (e.Column == gcSubType)
                {
                    var item = gVesselSub.GetRow(e.RowHandle) as VesselBunkerConsumptionItem;

                    if (item != null)
                    {
                        SetBunkerTypeCellBackground(e, item);
                    }
                }
                else if (e.Column != gcSubName)
                {
                    e.Result = (Brush)TryFindResource(ResourceValue.CellBgEvenRow);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 키보드의 ESC 키를 누를 시 창을 닫음
        /// </summary>
        private void BwConsumptionType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // In WPF, setting DialogResult closes a window shown with ShowDialog, and false
                // reports a cancel.
                DialogResult = false;
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;

        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        private void GSelection_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            // A change to a null item is only marked handled and otherwise ignored.
            if (e.NewItem == null)
            {
                e.Handled = true;
                return;
            }
        }
    }
}
