namespace Jaldevo.Tramper.Types
{
    public static class CevRateTypeExtensions
    {
        /// <summary>
        /// The rate unit as it is shown after a rate: its name.
        /// </summary>
        public static string ToDisplayString(this CevRateType rateType) => rateType.ToString();
    }
}
