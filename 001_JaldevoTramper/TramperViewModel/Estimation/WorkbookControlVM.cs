/*
 * Keeps the workbook's comparison rows, the benchmark choice and a set of estimate variables
 * (hire, freights, port charges, bunkers) that the window edits. The variables are built lazily,
 * and every editing method goes through Variables.Value, so the first call creates them and later
 * calls share one instance. Edits change rows in place or by position. Requests that match
 * nothing, such as an unknown bunker name or an empty list, are ignored.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the workbook's sheet list and comparison.
    /// </summary>
    public class WorkbookControlVM
    {
        public WorkbookVM Workbook { get; set; } = new WorkbookVM();

        public ObservableCollection<WorkbookComparisonViewItem> ComparisonItems { get; } = new ObservableCollection<WorkbookComparisonViewItem>();

        public WorkbookComparisonMode SelectedWorkbookComparisonMode { get; set; }

        public bool IsBenchmarkDisplay { get; private set; }

        /// <summary>
        /// One sheet at most is the benchmark the others are measured against.
        /// </summary>
        public void SetToBenchmark(WorkbookComparisonViewItem item)
        {
            // Every row other than item is cleared, so at most one row in the list stays flagged.
            foreach (var other in ComparisonItems)
            {
                other.IsBenchmark = other == item;
            }

            // This runs even when item is not in ComparisonItems, so a row outside the list can
            // end up as the only flagged one. A null item throws here, after the loop has already
            // cleared every row.
            item.IsBenchmark = true;
        }

        public void SetIsBenchmarkDisplay(bool isBenchmarkDisplay)
        {
            IsBenchmarkDisplay = isBenchmarkDisplay;
        }

        public bool UseHireGroup { get; set; } = true;

        public bool UseFreightGroup { get; set; } = true;

        public bool UsePortChargeGroup { get; set; } = true;

        public bool UseBunkerGroup { get; set; } = true;

        public Lazy<WorkbookVariables> Variables { get; } = new Lazy<WorkbookVariables>(() => new WorkbookVariables());

        public ObservableCollection<WorkbookVariableProfitViewItem> Profits { get; } = new ObservableCollection<WorkbookVariableProfitViewItem>();

        public int SheetCount => Workbook.Sheets.Count;

        /// <summary>
        /// Is -1 when there are no freight rows; three rows give 2.
        /// </summary>
        public int LastFreightIndex => Variables.Value.Freights.Count - 1;

        /// <summary>
        /// The groups shown follow the Use...Group check boxes, which their bindings have set already.
        /// </summary>
        public void ChangeMainVariablesDisplay()
        {
        }

        public void UpdateHireAddCommRate(double? rate) => Variables.Value.Hire.HireAddCommRate = rate;

        public void UpdateCev(double? amount)
        {
            // Edits the existing Cev in place and flags it simple, whereas ChangeCevData swaps in
            // a whole object and clears the flag.
            var cev = Variables.Value.Hire.Cev;
            cev.InputAmount = amount;
            cev.IsSimple = true;
        }

        public void UpdateBallastBonus(double? amount)
        {
            var ballastBonus = Variables.Value.Hire.BallastBonus;
            ballastBonus.Lumpsum = amount;
            ballastBonus.IsSimple = true;
        }

        public void UpdateBunkerUnitPrice(string bunkerName, double? unitPrice)
        {
            // Matches the exact name and updates only the first match; an unknown name leaves
            // every row unchanged.
            var bunker = Variables.Value.Bunkers.FirstOrDefault(b => b.BunkerName == bunkerName);
            if (bunker != null)
            {
                bunker.Item = unitPrice;
            }
        }

        public void ChangeCevData(Cev cev)
        {
            cev.IsSimple = false;
            Variables.Value.Hire.Cev = cev;
        }

        public void ChangeBallastBonusDataBatu(Jaldevo.Tramper.Types.BallastBonus ballastBonus)
        {
            ballastBonus.IsSimple = false;
            Variables.Value.Hire.BallastBonus = ballastBonus;
        }

        public void InsertFreight() => Variables.Value.Freights.Add(new WorkbookVariableFreightViewItem());

        public void DeleteFreight()
        {
            var freights = Variables.Value.Freights;
            if (freights.Count > 0)
            {
                // Always drops the last row; an empty list is left alone.
                freights.RemoveAt(freights.Count - 1);
            }
        }

        public void InsertPortCharge(WorkbookVariablePortChargeViewItemType itemType)
        {
            var items = Variables.Value.PortCharge.Items;
            // The list copy supplies FindLastIndex. With types [A, A, B], inserting A finds index
            // 1 and inserts at 2, giving [A, A, A, B]. A type with no rows yet is appended at the
            // end.
            var last = items.ToList().FindLastIndex(i => i.ItemType == itemType);
            items.Insert(last < 0 ? items.Count : last + 1, new WorkbookVariablePortChargeViewItem(itemType));
        }

        public void DeletePortcharges(WorkbookVariablePortChargeViewItemType itemType)
        {
            var items = Variables.Value.PortCharge.Items;
            var last = items.ToList().FindLastIndex(i => i.ItemType == itemType);
            if (last >= 0)
            {
                // Removes only the last row of that type; nothing happens when the type has no
                // rows.
                items.RemoveAt(last);
            }
        }

        /// <summary>
        /// A new bunker row follows the row at <paramref name="index" />.
        /// </summary>
        public void InsertBunkerItem(int index)
        {
            var bunkers = Variables.Value.Bunkers;
            // The position is clamped to the list. With 3 rows, index 10 gives min(11, 3) = 3
            // (appended) and index -5 gives max(-4, 0) = 0 (first).
            bunkers.Insert(Math.Min(Math.Max(index + 1, 0), bunkers.Count), new BunkerParcelItem<double?>());
        }

        public void DeleteBunkerItem(int index)
        {
            var bunkers = Variables.Value.Bunkers;
            // An index outside the list is ignored rather than throwing.
            if (index >= 0 && index < bunkers.Count)
            {
                bunkers.RemoveAt(index);
            }
        }

        /// <summary>
        /// The bunker rows take the most recent unit prices of the stored workbooks.
        /// </summary>
        public void GetBunkerFromRecentPort()
        {
            var bunkers = Variables.Value.Bunkers;
            var prices = WorkbookVM.GetRecentBunkerPrices(bunkers.Select(bunker => bunker.BunkerType));
            foreach (var bunker in bunkers)
            {
                // Rows whose type has no recent price keep their current unit price.
                if (prices.TryGetValue(bunker.BunkerType, out var price))
                    bunker.Item = price;
            }
        }

        /// <summary>
        /// The variables are valid when no amount is negative.
        /// </summary>
        public bool ValidateVariables()
        {
            var variables = Variables.Value;
            // Written as !(x < 0) so that an empty (null) amount counts as valid, since a lifted
            // comparison with null is false.
            return variables.Freights.All(f => !(f.Amount < 0))
                   && variables.PortCharge.Items.All(p => !(p.Amount < 0))
                   && variables.Bunkers.All(b => !(b.Item < 0));
        }
    }
}
