namespace Jaldevo.Tramper.Types.Voyage
{
    public static class FreightRateTypeExtensions
    {
        /// <summary>
        /// The rate type's name as the reports print it.
        /// </summary>
        public static string GetFreightRateTypeName(this FreightRateType type) => type.ToString();
    }
}
