/*
 * A bindable "other" line of a statement of account. Scalar fields notify through SetField, so
 * listeners hear only real changes, while the outlay commission and account objects are plain
 * properties created for each instance. ChangePort and ChangeIsApply go through the property
 * setters and so notify in the same way. Amount is stored as given, and OtherItemSum reports it
 * unchanged.
 */
using System;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An other item of a statement of account: an amount, the share of it that applies and its status.
    /// </summary>
    public class SoaOtherItem : ObservableData
    {
        private double? inputAmount;
        /// <summary>
        /// InputMode and RateInputMode are separate fields, each stored and notified on its own.
        /// </summary>
        private SoaRateInputMode inputMode;
        private double? ratePercent;
        private int? rateDivision;
        private int? rateDivisor;
        private SoaOtherStatus status;
        private SoaOtherType type;
        private IPort port;
        private DateTime? date;
        private string item;
        private double? amount;
        private double? rate;
        private double? quantity;
        private double? days;
        private double? unitPrice;
        private SoaRateInputMode rateInputMode;
        private bool isApply;

        public double? InputAmount { get => inputAmount; set => SetField(ref inputAmount, value); }

        public SoaRateInputMode InputMode { get => inputMode; set => SetField(ref inputMode, value); }

        public double? RatePercent { get => ratePercent; set => SetField(ref ratePercent, value); }

        public int? RateDivision { get => rateDivision; set => SetField(ref rateDivision, value); }

        public int? RateDivisor { get => rateDivisor; set => SetField(ref rateDivisor, value); }

        public SoaOtherStatus Status { get => status; set => SetField(ref status, value); }

        /// <summary>
        /// Created along with the item; replacing it raises no change notice.
        /// </summary>
        public SoaOutlayCommission OutlayCommission { get; set; } = new SoaOutlayCommission();

        public SoaOtherType Type { get => type; set => SetField(ref type, value); }

        public IPort Port { get => port; set => SetField(ref port, value); }

        public DateTime? Date { get => date; set => SetField(ref date, value); }

        public string Item { get => item; set => SetField(ref item, value); }

        /// <summary>
        /// Each item starts with its own empty AccountInfo, so two items never share one by
        /// default.
        /// </summary>
        public AccountInfo Account { get; set; } = new AccountInfo();

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public double? Days { get => days; set => SetField(ref days, value); }

        public double? UnitPrice { get => unitPrice; set => SetField(ref unitPrice, value); }

        public SoaRateInputMode RateInputMode { get => rateInputMode; set => SetField(ref rateInputMode, value); }

        public bool IsApply { get => isApply; set => SetField(ref isApply, value); }

        /// <summary>
        /// Goes through the Port setter, so an equal port reference raises nothing.
        /// </summary>
        public void ChangePort(IPort newPort) => Port = newPort;

        /// <summary>
        /// Works the same as setting IsApply; the notice fires only when the flag actually flips.
        /// </summary>
        public void ChangeIsApply(bool apply) => IsApply = apply;

        /// <summary>
        /// The amount the item adds to the statement.
        /// </summary>
        public double? OtherItemSum => Amount;
    }
}
