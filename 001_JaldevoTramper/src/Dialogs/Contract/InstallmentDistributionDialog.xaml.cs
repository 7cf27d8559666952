/*
 * A modal dialog that previews how a contract's installments will be split into voyages before the
 * caller applies the split. The constructor snapshots the already confirmed installments, binds
 * the window to itself and subscribes to changes on Data. Every such change rebuilds the preview
 * grid: confirmed rows come first and are marked as fixed, followed by the rows from
 * Data.NominationItemsToDistribute, numbered consecutively. OK is disabled while the voyage limit
 * is exceeded, and the caller reads the outcome from DialogResult and Data.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Markup;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class InstallmentDistributionDialog : BaseWindow
    {
        /// <summary>
        /// Limit on voyages. For example, 3 confirmed items plus 98 to distribute makes 101, which
        /// blocks the preview and disables OK.
        /// </summary>
        private const int MaxVoyageCount = 100;

        /// <summary>
        /// Static, so every dialog instance shares a single background brush for fixed rows.
        /// </summary>
        private static readonly Brush fixedRowBrush = (Brush)"#E7E7E7".Brush();

        /// <summary>
        /// Materialised once so that each preview rebuild enumerates a stable list and Count is
        /// cheap.
        /// </summary>
        private readonly IReadOnlyList<Types.Contract.ContractInstallmentItem> confirmedInstallmentItems;

        public InstallmentDistributionViewData Data { get; private set; }
        /// <summary>
        /// The grid's rows; cleared and refilled on every preview rebuild.
        /// </summary>
        public ObservableCollection<InstallmentDistributionViewItem> Items { get; } = [];

        public InstallmentDistributionDialog(WindowPosition windowPosition, InstallmentDistributionViewData data, IEnumerable<Types.Contract.ContractInstallmentItem> confirmedInstallmentItems)
        {
            Data = data;
            this.confirmedInstallmentItems = confirmedInstallmentItems.ToList();

            // Set before InitializeComponent so that XAML bindings resolve against this window's
            // Data and Items from the start.
            DataContext = this;

            InitializeComponent();

            rbByCount.IsChecked = Data.Type == InstallmentDistributionType.Count;
            rbByVolume.IsChecked = Data.Type == InstallmentDistributionType.Volume;

            gcNomFrom.Visible = Data.Nominations.Any();
            gcNomTo.Visible = Data.Nominations.Any();

            // Subscribed only after the radio buttons are set, so the initial build comes solely
            // from the explicit call below.
            Data.PropertyChanged += Data_PropertyChanged;

            UpdatePreview();

            gsVoyageCount.Focus();

            windowPosition.Move(this);
        }

        /// <summary>
        /// A single handler for both radio buttons: Volume when rbByVolume is checked, otherwise
        /// Count.
        /// </summary>
        private void RbBasis_Checked(object sender, RoutedEventArgs e) =>
            Data.Type = rbByVolume.IsChecked == true ? InstallmentDistributionType.Volume : InstallmentDistributionType.Count;

        private void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) =>
            UpdatePreview();

        private void UpdatePreview()
        {
            // Guards against calls made before InitializeComponent has created the named controls.
            if (pvwGrid is null) return;

            var nominationItemsToDistribute = Data.NominationItemsToDistribute;
            // && binds tighter than ||. The requested VoyageCount is checked only in Count mode,
            // but the total row count is checked in both modes.
            var tooManyVoyages = Data.Type == InstallmentDistributionType.Count && Data.VoyageCount > MaxVoyageCount ||
                                 confirmedInstallmentItems.Count + nominationItemsToDistribute.Count > MaxVoyageCount;

            // The remaining volume is shown even when the preview is blocked.
            gseRemainVolume.EditValue = Data.Remain;

            Items.Clear();

            if (tooManyVoyages)
            {
                pvwSummary.Text = string.Format("' Всего __n__ рейс/а/ов, Котировки отсутствуют '", MaxVoyageCount);
            }
            else
            {
                // Numbering runs across both lists: with 2 confirmed items, the first distributed
                // item is number 3.
                var number = 1;

                foreach (var item in confirmedInstallmentItems) Items.Add(new(number++, true, item));
                foreach (var item in nominationItemsToDistribute) Items.Add(new(number++, false, item));

                // An empty list, a list that includes confirmed items and a list of distributed
                // items only each get their own summary.
                if (Items.Count == 0)
                    pvwSummary.Text = "' Рейсы не будут созданы '";
                else if (confirmedInstallmentItems.Count > 0)
                    pvwSummary.Text = string.Format("' Будет создано __m__ рейс/а/ов на основе __n__ январской котировки/и/ов '", Items.Count, nominationItemsToDistribute.Count);
                else
                    pvwSummary.Text = string.Format("' Будет создано __m__ новый рейс/а/ов, Котировки отсутствуют '", Items.Count);
            }

            // OK stays disabled until a data change brings the count back within the limit.
            btnOk.IsEnabled = !tooManyVoyages;
        }

        private void PvwGrid_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is customised; every other cell property keeps the grid's
            // default.
            if (e.Property != TextBlock.BackgroundProperty) return;
            // Non-fixed rows, or handles that don't map to a view item, keep the default
            // background.
            if (pvwGrid.GetRow(e.RowHandle) is not InstallmentDistributionViewItem item || !item.IsFixed) return;

            e.Result = fixedRowBrush;

            // Handled tells the grid to use Result instead of its own value.
            e.Handled = true;
        }

        private void WInstallmentDistribution_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) Close();
        }

        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter advances focus like Tab does.
            if (e.Key == Key.Enter && sender is UIElement element) element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void LastEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the last editor only focuses OK, so a second Enter is needed to confirm.
            if (e.Key == Key.Enter) btnOk.Focus();
        }

        /// <summary>
        /// Setting DialogResult on a window shown with ShowDialog closes it.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;
        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        /// <summary>
        /// A grid row holding copies of an installment's values; IsFixed marks rows taken from
        /// confirmed installments.
        /// </summary>
        public class InstallmentDistributionViewItem : ObservableData
        {
            private int number;
            private bool isFixed;
            private DateTime? lay;
            private DateTime? cancel;
            private double? quantity;
            private DateTime? nominationFrom;
            private DateTime? nominationTo;

            public int Number { get => number; set => SetField(ref number, value); }
            public bool IsFixed { get => isFixed; set => SetField(ref isFixed, value); }
            public DateTime? Lay { get => lay; set => SetField(ref lay, value); }
            public DateTime? Cancel { get => cancel; set => SetField(ref cancel, value); }
            public double? Quantity { get => quantity; set => SetField(ref quantity, value); }
            public DateTime? NominationFrom { get => nominationFrom; set => SetField(ref nominationFrom, value); }
            public DateTime? NominationTo { get => nominationTo; set => SetField(ref nominationTo, value); }

            public InstallmentDistributionViewItem(int number, bool isFixed, Types.Contract.ContractInstallmentItem item)
            {
                Number = number;
                IsFixed = isFixed;
                Lay = item.Lay;
                Cancel = item.Cancel;
                Quantity = item.Quantity;
                NominationFrom = item.NominationFrom;
                NominationTo = item.NominationTo;
            }
        }
    }
}
