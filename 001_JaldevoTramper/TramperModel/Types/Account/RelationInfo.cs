namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A row of an account's related accounts.
    /// </summary>
    public class RelationInfo
    {
        public int? AccountId { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// The business type of the related account.
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// The persons in charge at the related account.
        /// </summary>
        public string Pic { get; set; }

        public string Remark { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsAlreadyDeleted() => IsDeleted;
    }
}
