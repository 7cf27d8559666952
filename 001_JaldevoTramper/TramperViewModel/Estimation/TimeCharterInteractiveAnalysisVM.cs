/*
 * Links duration, head hire, sub hire and profit both ways. Setting the duration or either hire
 * recomputes profit as (sub hire minus head hire) times duration minus the bunker expenses, and
 * setting the profit solves that formula for the sub hire. Bunker unit prices are stored but
 * recompute nothing, and the expenses can be set only inside the class.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the interactive analysis of a time charter: the profit for a duration, the
    /// head and sub hires and the bunker prices.
    /// </summary>
    public class TimeCharterInteractiveAnalysisVM : ObservableData
    {
        private double duration;
        private double headHire;
        private double subHire;
        private double profit;
        private double bunker1UnitPrice;
        private double bunker2UnitPrice;
        private double bunker3UnitPrice;
        private double bunker4UnitPrice;
        private double bunker5UnitPrice;

        /// <summary>
        /// Recalculate runs after SetField even when the value did not change. Example: head hire
        /// 10000, sub hire 12000, duration 20 and no bunker expense give a profit of 40000.
        /// </summary>
        public double Duration { get => duration; set { SetField(ref duration, value); Recalculate(); } }

        public double HeadHire { get => headHire; set { SetField(ref headHire, value); Recalculate(); } }

        public double SubHire { get => subHire; set { SetField(ref subHire, value); Recalculate(); } }

        /// <summary>
        /// The profit over the duration; setting it gives the sub hire that earns it.
        /// </summary>
        public double Profit
        {
            get => profit;
            set
            {
                SetField(ref profit, value);
                // With a zero duration, no sub hire earns the profit, so the sub hire keeps its
                // value while the profit takes the new one.
                if (duration != 0)
                {
                    // Solves profit = (sub - head) * duration - bunker for sub. Example: head hire
                    // 10000, duration 20, profit 40000 and no bunker expense give a sub hire of
                    // 12000.
                    SetField(ref subHire, headHire + (profit + BunkerTotalExpense) / duration, nameof(SubHire));
                }
            }
        }

        public double Bunker1UnitPrice { get => bunker1UnitPrice; set => SetField(ref bunker1UnitPrice, value); }

        public double Bunker1Expense { get; private set; }

        public double Bunker2UnitPrice { get => bunker2UnitPrice; set => SetField(ref bunker2UnitPrice, value); }

        public double Bunker2Expense { get; private set; }

        public double Bunker3UnitPrice { get => bunker3UnitPrice; set => SetField(ref bunker3UnitPrice, value); }

        public double Bunker3Expense { get; private set; }

        public double Bunker4UnitPrice { get => bunker4UnitPrice; set => SetField(ref bunker4UnitPrice, value); }

        public double Bunker4Expense { get; private set; }

        public double Bunker5UnitPrice { get => bunker5UnitPrice; set => SetField(ref bunker5UnitPrice, value); }

        public double Bunker5Expense { get; private set; }

        /// <summary>
        /// Subtracted in Recalculate and added back when the sub hire is solved from the profit.
        /// </summary>
        public double BunkerTotalExpense => Bunker1Expense + Bunker2Expense + Bunker3Expense + Bunker4Expense + Bunker5Expense;

        private void Recalculate()
        {
            // Writes the profit field directly with the property name, so the Profit setter does
            // not run and does not solve the sub hire again, which would start a loop.
            SetField(ref profit, (subHire - headHire) * duration - BunkerTotalExpense, nameof(Profit));
        }
    }
}
