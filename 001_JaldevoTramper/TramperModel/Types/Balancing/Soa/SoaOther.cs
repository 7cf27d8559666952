using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The other items of a statement of account.
    /// </summary>
    public class SoaOther
    {
        public ObservableCollection<SoaOtherItem> Items { get; } = new ObservableCollection<SoaOtherItem>();

        public SoaOtherRateInputMode InputMode { get; set; }

        public SoaOtherRateInputMode RateInputMode { get => InputMode; set => InputMode = value; }

        public double? Rate { get; set; }

        public double? Vat { get; set; }

        public double? Amount { get; set; }

        public double? IfTookRate { get; set; }

        public string IfTookRateUnit { get; set; }
    }
}
