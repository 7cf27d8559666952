namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// How the user has the reports print amounts.
    /// </summary>
    public class FormatSettings
    {
        public int ReportMoneyFractionDigits { get; set; }

        public bool UseThousandsSeparatorInReport { get; set; } = true;

        public bool HideZerosInReport { get; set; }
    }
}
