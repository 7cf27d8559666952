/*
 * Holds the view-side figures for one off-hire other-cost item: its total, the owner expense, the
 * charterer income and the HeadCp and SubCp owner expenses, each with its share of the total, plus
 * the charter party type and a currency rate. The constructor copies the amounts from an
 * OffHireOtherItem and derives every rate from them once. Every property writes its backing field
 * through the base class's SetField.
 */
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class OffHireOtherAmountViewData : ObservableData
    {
        CurrencyData totalAmount;
        /// <summary>
        /// Toplam Tutar
        /// </summary>
        public CurrencyData TotalAmount
        {
            get { return totalAmount; }
            set { SetField(ref totalAmount, value); }
        }

        /// <summary>
        /// Amount fields hold the item's values as given. Changing one later does not update its
        /// matching rate.
        /// </summary>
        CurrencyData ownerExpenseAmount;
        /// <summary>
        /// Donatan Tarafından Ödenecek
        /// </summary>
        public CurrencyData OwnerExpenseAmount
        {
            get { return ownerExpenseAmount; }
            set { SetField(ref ownerExpenseAmount, value); }
        }

        CurrencyData chartererIncomeAmount;
        /// <summary>
        /// Donandan Tahsil Edilecek Tutar
        /// </summary>
        public CurrencyData ChartererIncomeAmount
        {
            get { return chartererIncomeAmount; }
            set { SetField(ref chartererIncomeAmount, value); }
        }

        CurrencyData headCpOwnerExpenseAmount;
        /// <summary>
        /// Donatan Tarafından Ödenecek
        /// </summary>
        public CurrencyData HeadCpOwnerExpenseAmount
        {
            get { return headCpOwnerExpenseAmount; }
            set { SetField(ref headCpOwnerExpenseAmount, value); }
        }

        CurrencyData subCpOwnerExpenseAmount;
        /// <summary>
        /// Donatan Tarafından Ödenecek
        /// </summary>
        public CurrencyData SubCpOwnerExpenseAmount
        {
            get { return subCpOwnerExpenseAmount; }
            set { SetField(ref subCpOwnerExpenseAmount, value); }
        }

        /// <summary>
        /// Rate fields are fractions of the total, not percentages, and are only derived inside the
        /// constructor. Null means the total was zero.
        /// </summary>
        double? ownerExpenseRate;
        /// <summary>
        /// Donatan Tarafından Ödenecek Oran
        /// </summary>
        public double? OwnerExpenseRate
        {
            get { return ownerExpenseRate; }
            set { SetField(ref ownerExpenseRate, value); }
        }

        double? chartererIncomeRate;
        /// <summary>
        /// Donandan Tahsil Edilecek Oran
        /// </summary>
        public double? ChartererIncomeRate
        {
            get { return chartererIncomeRate; }
            set { SetField(ref chartererIncomeRate, value); }
        }

        double? headCpOwnerExpenseRate;
        /// <summary>
        /// Donatan Tarafından Ödenecek Oran
        /// </summary>
        public double? HeadCpOwnerExpenseRate
        {
            get { return headCpOwnerExpenseRate; }
            set { SetField(ref headCpOwnerExpenseRate, value); }
        }

        double? subCpOwnerExpenseRate;
        /// <summary>
        /// Donatan Tarafından Ödenecek Oran
        /// </summary>
        public double? SubCpOwnerExpenseRate
        {
            get { return subCpOwnerExpenseRate; }
            set { SetField(ref subCpOwnerExpenseRate, value); }
        }

        /// <summary>
        /// Nullable, so a dialog opened without a known charter party keeps null here.
        /// </summary>
        CharterPartyType? charterPartyType;
        /// <summary>
        /// CP Türü
        /// </summary>
        public CharterPartyType? CharterPartyType
        {
            get { return charterPartyType; }
            set { SetField(ref charterPartyType, value); }
        }

        CurrencyRateData currencyRateData;
        /// <summary>
        /// Dönüşüm Oranı
        /// </summary>
        public CurrencyRateData CurrencyRateData
        {
            get { return currencyRateData; }
            set { SetField(ref currencyRateData, value); }
        }
        /// <summary>
        /// Assigns through the public setters rather than the fields, so each value passes through
        /// SetField the same way a later edit would.
        /// </summary>
        public OffHireOtherAmountViewData(OffHireOtherItem item, CharterPartyType? charterPartyType, CurrencyRateData currencyRateData)
        {
            TotalAmount = item.Total;
            OwnerExpenseAmount = item.OwnerExpense;
            ChartererIncomeAmount = item.ChartererIncome;
            HeadCpOwnerExpenseAmount = item.HeadCpOwnerExpense;
            SubCpOwnerExpenseAmount = item.SubCpOwnerExpense;
            // A zero total would divide by zero, so each rate becomes null instead. Example: total
            // 1000 with owner expense 250 gives 250 / 1000 = 0.25.
            OwnerExpenseRate = item.Total.Amount == 0 ? null : (item.OwnerExpense / item.Total.Amount).ToDouble();
            ChartererIncomeRate = item.Total.Amount == 0 ? null : (item.ChartererIncome / item.Total.Amount).ToDouble();
            // The HeadCp and SubCp rates use the same zero-total guard and the same division by
            // the total.
            HeadCpOwnerExpenseRate = item.Total.Amount == 0 ? null : (item.HeadCpOwnerExpense / item.Total.Amount).ToDouble();
            SubCpOwnerExpenseRate = item.Total.Amount == 0 ? null : (item.SubCpOwnerExpense / item.Total.Amount).ToDouble();
            CharterPartyType = charterPartyType;
            // The rate data is stored as passed in. No amount in this class is converted with it
            // here.
            CurrencyRateData = currencyRateData;
        }
    }

}
