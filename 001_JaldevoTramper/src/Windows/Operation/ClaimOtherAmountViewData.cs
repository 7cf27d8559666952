/*
 * Holds the view state for one other-claim item: a total amount, four share amounts, each share's
 * rate against the total's USD value, the charter party type and the currency rate data. The
 * constructor fills all of these from a ClaimOtherItem and derives the rates once. Every property
 * setter goes through the base SetField.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Claim;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimOtherAmountViewData : Jaldevo.Types.ObservableData
    {
        private CurrencyData totalAmount;
        private CurrencyData ownerExpenseAmount;
        private CurrencyData chartererIncomeAmount;
        private CurrencyData headCpOwnerExpenseAmount;
        private CurrencyData subCpOwnerExpenseAmount;

        /// <summary>
        /// Null whenever the total's USD value was zero at construction; nothing in this class
        /// recomputes these rates when an amount property is set later.
        /// </summary>
        private double? ownerExpenseRate;
        private double? chartererIncomeRate;
        private double? headCpOwnerExpenseRate;
        private double? subCpOwnerExpenseRate;

        private CharterPartyType? charterPartyType;

        private CurrencyRateData currencyRateData;

        public CurrencyData TotalAmount { get { return totalAmount; } set { SetField(ref totalAmount, value); } }
        public CurrencyData OwnerExpenseAmount { get { return ownerExpenseAmount; } set { SetField(ref ownerExpenseAmount, value); } }
        public CurrencyData ChartererIncomeAmount { get { return chartererIncomeAmount; } set { SetField(ref chartererIncomeAmount, value); } }
        public CurrencyData HeadCpOwnerExpenseAmount { get { return headCpOwnerExpenseAmount; } set { SetField(ref headCpOwnerExpenseAmount, value); } }
        public CurrencyData SubCpOwnerExpenseAmount { get { return subCpOwnerExpenseAmount; } set { SetField(ref subCpOwnerExpenseAmount, value); } }

        public double? OwnerExpenseRate { get { return ownerExpenseRate; } set { SetField(ref ownerExpenseRate, value); } }
        public double? ChartererIncomeRate { get { return chartererIncomeRate; } set { SetField(ref chartererIncomeRate, value); } }
        public double? HeadCpOwnerExpenseRate { get { return headCpOwnerExpenseRate; } set { SetField(ref headCpOwnerExpenseRate, value); } }
        public double? SubCpOwnerExpenseRate { get { return subCpOwnerExpenseRate; } set { SetField(ref subCpOwnerExpenseRate, value); } }

        public CharterPartyType? CharterPartyType { get { return charterPartyType; } set { SetField(ref charterPartyType, value); } }

        public CurrencyRateData CurrencyRateData { get { return currencyRateData; } set { SetField(ref currencyRateData, value); } }

        /// <summary>
        /// item and its TotalAmount are dereferenced directly, so neither may be null;
        /// charterPartyType may be null and is stored as given.
        /// </summary>
        public ClaimOtherAmountViewData(ClaimOtherItem item, CharterPartyType? charterPartyType, CurrencyRateData currencyRateData)
        {
            // Each amount gets a new CurrencyData built from the item's value, so these properties
            // hold separate instances from the item's.
            TotalAmount = new CurrencyData(item.TotalAmount);
            OwnerExpenseAmount = new CurrencyData(item.OwnerExpenseAmount);
            ChartererIncomeAmount = new CurrencyData(item.ChartererIncomeAmount);
            HeadCpOwnerExpenseAmount = new CurrencyData(item.HeadCpOwnerExpenseAmount);
            SubCpOwnerExpenseAmount = new CurrencyData(item.SubCpOwnerExpenseAmount);

            // A zero USD total leaves all four rates null instead of calling getAmountRate; for
            // example, a 0 USD total gives null rates even when the owner expense amount is
            // nonzero. Each rate is measured against the total in USD, not in its own currency.
            OwnerExpenseRate = (item.TotalAmount.ValueInUsd == 0) ? (null) : CurrencyDataFactory.getAmountRate(item.OwnerExpenseAmount, item.TotalAmount.ValueInUsd);
            ChartererIncomeRate = (item.TotalAmount.ValueInUsd == 0) ? (null) : CurrencyDataFactory.getAmountRate(item.ChartererIncomeAmount, item.TotalAmount.ValueInUsd);
            HeadCpOwnerExpenseRate = (item.TotalAmount.ValueInUsd == 0) ? (null) : CurrencyDataFactory.getAmountRate(item.HeadCpOwnerExpenseAmount, item.TotalAmount.ValueInUsd);
            SubCpOwnerExpenseRate = (item.TotalAmount.ValueInUsd == 0) ? (null) : CurrencyDataFactory.getAmountRate(item.SubCpOwnerExpenseAmount, item.TotalAmount.ValueInUsd);

            CharterPartyType = charterPartyType;

            // Only stored here; no amount or rate in this class is converted with it.
            CurrencyRateData = currencyRateData;
        }
    }
}
