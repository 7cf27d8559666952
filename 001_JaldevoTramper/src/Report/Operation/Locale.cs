using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Stand-in for the translated texts the sheet reports print, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Locale
    {
        public static string TimeSpanUnitFormatLowerD => nameof(TimeSpanUnitFormatLowerD);

        public static string GetCiiVesselTypeText(CiiVesselType vesselType) => vesselType.ToString();
    }
}
