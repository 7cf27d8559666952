namespace Jaldevo.Tramper.Types.Cii
{
    public static class CiiReductionFactor
    {
        /// <summary>
        /// The share of the reference CII that is required in <paramref name="year" />. The reduction table is not in the repository, so the reference itself is required.
        /// </summary>
        public static double GetReferenceRate(int year) => 1.0;
    }
}
