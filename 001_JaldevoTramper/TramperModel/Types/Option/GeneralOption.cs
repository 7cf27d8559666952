namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The company's general options.
    /// </summary>
    public class GeneralOption
    {
        public string CompanyAddress { get; set; }

        public int DecimalPlaces { get; set; }
    }
}
