namespace Jaldevo.Tramper.Helpers.Localization
{
    /// <summary>
    /// The labels of the current language. No language table is loaded here, so each label is its
    /// name.
    /// </summary>
    public class ApplicationNames
    {
        public string ArrivalTime => nameof(ArrivalTime);

        public string CargoQuantity => nameof(CargoQuantity);

        public string Commissions => nameof(Commissions);

        public string DaysQuantity => nameof(DaysQuantity);

        public string DepartureTime => nameof(DepartureTime);

        public string Expenses => nameof(Expenses);

        public string Price => nameof(Price);

        public string Remarks => nameof(Remarks);

        public string TimeZone => nameof(TimeZone);

        public string VesselExpenses => nameof(VesselExpenses);

        public string WithoutHireCommission => nameof(WithoutHireCommission);
    }
}
