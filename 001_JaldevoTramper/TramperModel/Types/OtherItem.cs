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

        public string Category => Name;

        /// <summary>
        /// Whether the line is used: it holds an amount.
        /// </summary>
        public bool Usage => Amount.HasValue;
    }
}
