/*
 * Holds one row of the bunker expense detail view: a category label, an optional bunker type, a
 * consumption expense and a TcOut currency value, each raising change notification through the
 * base class's SetField.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs
{
    public class BunkerExpenseDetailViewItem2 : ObservableData
    {
        private string category;
        public string Category
        {
            get { return category; }
            set => SetField(ref category, value);
        }

        private BunkerType? bunkerType;
        public BunkerType? BunkerType
        {
            get { return bunkerType; }
            set => SetField(ref bunkerType, value);
        }

        private BunkerConsumptionExpense consumption;
        public BunkerConsumptionExpense Consumption
        {
            get { return consumption; }
            set => SetField(ref consumption, value);
        }

        private CurrencyData tcOut = new CurrencyData();
        public CurrencyData TcOut
        {
            get { return tcOut; }
            set => SetField(ref tcOut, value);
        }

        public override object Clone()
        {
            // MemberwiseClone copies references, so Consumption and TcOut are replaced by their
            // own clones; a null Consumption stays null, and each assignment goes through the
            // clone's setters.
            var clone = (BunkerExpenseDetailViewItem2)this.MemberwiseClone();
            clone.Consumption = (BunkerConsumptionExpense)this.Consumption?.Clone();
            clone.TcOut = (CurrencyData)tcOut.Clone();
            return clone;
        }
    }
}
