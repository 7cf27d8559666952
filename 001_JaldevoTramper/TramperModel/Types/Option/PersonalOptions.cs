namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's own options.
    /// </summary>
    public class PersonalOptions
    {
        /// <summary>
        /// The report header used where a sheet has none of its own.
        /// </summary>
        public SheetHeader DefaultHeader { get; set; } = new SheetHeader();

        public string AsStringXrRtComuCoyName { get; set; }

        public string AsStringXrRtComuVslName { get; set; }

        public string AsStringXrRtComuOfuName { get; set; }

        public string AsStringXrRtComuStwName { get; set; }

        public PersonalInfo PersonalInfo { get; set; } = new PersonalInfo();

        /// <summary>
        /// The company logo image, as stored.
        /// </summary>
        public byte[] CompanyLogo { get; set; }
    }
}
