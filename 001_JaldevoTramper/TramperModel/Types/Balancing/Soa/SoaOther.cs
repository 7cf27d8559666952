using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The other items of a statement of account.
    /// </summary>
    public class SoaOther
    {
        public ObservableCollection<SoaOtherItem> Items { get; } = new ObservableCollection<SoaOtherItem>();

        /// <summary>
        /// The kind of the line (SoaOtherTypeComboBoxEdit).
        /// </summary>
        public SoaOtherType Type { get; set; }

        public SoaOtherRateInputMode InputMode { get; set; }

        public SoaOtherRateInputMode RateInputMode { get => InputMode; set => InputMode = value; }

        public double? Rate { get; set; }

        /// <summary>
        /// What the line is for, and whether it counts in the statement.
        /// </summary>
        public string Item { get; set; }

        public bool IsApply { get; set; } = true;

        public double? Vat { get; set; }

        public double? Amount { get; set; }

        public double? IfTookRate { get; set; }

        public string IfTookRateUnit { get; set; }
    }
}
