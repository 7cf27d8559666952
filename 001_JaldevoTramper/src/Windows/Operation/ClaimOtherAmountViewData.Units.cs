namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The rates as the rate editors give them back, as a fraction of the total: the window
    /// multiplies the total by these.
    /// </summary>
    public partial class ClaimOtherAmountViewData
    {
        private double? ownerExpenseRateUnit;
        private double? chartererIncomeRateUnit;
        private double? headCpOwnerExpenseRateUnit;
        private double? subCpOwnerExpenseRateUnit;

        public double? OwnerExpenseRateUnit { get { return ownerExpenseRateUnit; } set { SetField(ref ownerExpenseRateUnit, value); } }
        public double? ChartererIncomeRateUnit { get { return chartererIncomeRateUnit; } set { SetField(ref chartererIncomeRateUnit, value); } }
        public double? HeadCpOwnerExpenseRateUnit { get { return headCpOwnerExpenseRateUnit; } set { SetField(ref headCpOwnerExpenseRateUnit, value); } }
        public double? SubCpOwnerExpenseRateUnit { get { return subCpOwnerExpenseRateUnit; } set { SetField(ref subCpOwnerExpenseRateUnit, value); } }

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRate => CurrencyRateData;
    }
}
