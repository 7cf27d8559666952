namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A company that uses the program.
    /// </summary>
    public class Company
    {
        public CurrencyItem BaseCurrency { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// The company logo image, as stored.
        /// </summary>
        public byte[] Logo { get; set; }
    }
}
