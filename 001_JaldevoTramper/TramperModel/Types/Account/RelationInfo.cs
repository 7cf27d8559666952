using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A row of an account's related accounts. The related account's country, business type and
    /// persons in charge, taken when it is picked, are told to the grid, whose read-only cells
    /// show them.
    /// </summary>
    public class RelationInfo : ObservableData
    {
        private string countryCode, businessType, pic;

        public int? AccountId { get; set; }

        public string CountryCode { get => countryCode; set => SetField(ref countryCode, value); }

        /// <summary>
        /// The business type of the related account.
        /// </summary>
        public string BusinessType { get => businessType; set => SetField(ref businessType, value); }

        /// <summary>
        /// The persons in charge at the related account.
        /// </summary>
        public string Pic { get => pic; set => SetField(ref pic, value); }

        public string Remark { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsAlreadyDeleted() => IsDeleted;
    }
}
