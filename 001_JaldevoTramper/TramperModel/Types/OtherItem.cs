using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// One line of other income or expense: its name, account and amount.
    /// </summary>
    public class OtherItem : ObservableData
    {
        private string name;
        private int? account;
        private double? amount;
        private bool isCalculated;

        public string Name { get => name; set => SetField(ref name, value); }

        public int? Account { get => account; set => SetField(ref account, value); }

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        /// <summary>
        /// True for a line whose amount is worked out by the sheet, not typed in.
        /// </summary>
        public bool IsCalculated { get => isCalculated; set => SetField(ref isCalculated, value); }

        /// <summary>
        /// A new, empty item.
        /// </summary>
        public static OtherItem Default() => new OtherItem();

        public string Currency { get; set; }

        /// <summary>
        /// True for a line with neither a name nor an amount.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(Name) && !Amount.HasValue;

        public double? Value => Amount;

        /// <summary>
        /// The amount in US dollars: the amount, which no rate converts here.
        /// </summary>
        public double? AmountUsd => Amount;

        /// <summary>
        /// True for a line marked as no good.
        /// </summary>
        public bool IsNogood { get; set; }

        /// <summary>
        /// The line's whole-number flag; 1 marks a line printed on the first page.
        /// </summary>
        public int IntVal { get; set; }

        /// <summary>
        /// The line's amount in its currency.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Jaldevo.Tramper.Types.Currency.CurrencyData> GetCurrencys()
        {
            yield return new Jaldevo.Tramper.Types.Currency.CurrencyData(Amount) { CurrencyCode = Currency };
        }

        public string Category => Name;

        /// <summary>
        /// Whether the line is used: it holds an amount.
        /// </summary>
        public bool Usage => Amount.HasValue;

        /// <summary>
        /// True for a line left out of the printed other items.
        /// </summary>
        public bool NDV { get; set; }

        public double? AmountOnSale => Amount;

        /// <summary>
        /// True for a line charged by a unit.
        /// </summary>
        public bool IsChargeUnitApplied { get; set; }

        /// <summary>
        /// The unit the line is charged by.
        /// </summary>
        public string ChargeUnitValue { get; set; }

        /// <summary>
        /// True for a line whose subject names something known not to be supported.
        /// </summary>
        public bool KnownIdentityError { get; set; }

        public string ItemSubject { get; set; }
    }
}
