using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// One line of a sheet's emission costs: what it is for, its account and its value.
    /// </summary>
    public class EmissionItem : ObservableData
    {
        private string item;
        private string account;
        private double? value;
        private bool isCalculated;

        public string Item { get => item; set => SetField(ref item, value); }

        public string Account { get => account; set => SetField(ref account, value); }

        public double? Value { get => this.value; set => SetField(ref this.value, value); }

        /// <summary>
        /// True for a line whose value is worked out by the sheet, not typed in.
        /// </summary>
        public bool IsCalculated { get => isCalculated; set => SetField(ref isCalculated, value); }

        /// <summary>
        /// The line's name and amount, as the sheet reports print them.
        /// </summary>
        public string Name => Item;

        public string Category => Item;

        public double? Amount => Value;

        /// <summary>
        /// Whether the line is used: it holds a value.
        /// </summary>
        public bool Usage => Value.HasValue;

        /// <summary>
        /// True for a line converted to standard-state gas.
        /// </summary>
        public bool IsSaiCO2 { get; set; }

        public string Content => Item;
    }
}
