namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The user's or a workbook's own particulars that reports print in their headers.
    /// </summary>
    public class PersonalInfo
    {
        public string CompanyName { get; set; }

        public string Company
        {
            get => CompanyName;
            set => CompanyName = value;
        }

        /// <summary>
        /// Whether nothing is filled in.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(CompanyName);

        public object Clone() => MemberwiseClone();

        public string CompanyAddress { get; set; }

        /// <summary>
        /// The text the reports print in their footers.
        /// </summary>
        public string FooterText { get; set; }
    }
}
