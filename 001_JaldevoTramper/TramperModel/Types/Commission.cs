using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A commission or tax of a contract: a lumpsum, or a rate, paid to an account.
    /// </summary>
    public class Commission : ObservableData
    {
        private int? account;
        private double? lumpsum;
        private double? rate;
        private bool isLumpSum;

        public int? Account { get => account; set => SetField(ref account, value); }

        public double? Lumpsum { get => lumpsum; set => SetField(ref lumpsum, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public bool IsLumpSum { get => isLumpSum; set => SetField(ref isLumpSum, value); }

        public int? AccountId { get; set; }

        public string AccountName { get; set; }

        public CommissionRateType RateType { get; set; }

        public double? Amount { get; set; }

        /// <summary>
        /// The rate, for the editors that show a commission as a value.
        /// </summary>
        public double? Value { get => Rate; set => Rate = value; }

        /// <summary>
        /// Whether the commission is given as a rate rather than a lump sum.
        /// </summary>
        public bool HasValue() => !IsLumpSum;
    

        public bool IsIncludeLumpsum { get => IsLumpSum; set => IsLumpSum = value; }

        public double? LumpSum { get => Lumpsum; set => Lumpsum = value; }

        /// <summary>
        /// The sync id of the port call the commission is paid at; null for one of the whole cargo.
        /// </summary>
        public string PortSyncId { get; set; }
    }
}
