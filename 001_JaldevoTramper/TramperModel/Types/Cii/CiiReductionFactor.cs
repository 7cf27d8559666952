namespace Jaldevo.Tramper.Types.Cii
{
    public static class CiiReductionFactor
    {
        /// <summary>
        /// The share of the reference CII (2019) that is required in <paramref name="year" />: one less
        /// the reduction factor Z of the IMO CII guidelines (G3): 1% in 2020, 2% in 2021, 3% in 2022,
        /// 5% in 2023, 7% in 2024, 9% in 2025 and 11% in 2026; later years keep the 2026 factor, as
        /// no later one is given, and years before 2020 none.
        /// </summary>
        public static double GetReferenceRate(int year)
        {
            double z;
            if (year < 2020)
                z = 0;
            else if (year <= 2022)
                z = year - 2019;
            else if (year <= 2026)
                z = 5 + (year - 2023) * 2;
            else
                z = 11;
            return 1.0 - z / 100.0;
        }
    }
}
