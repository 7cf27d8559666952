using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// How the cargo relet sheet reports name a vessel's CII ship type.
    /// </summary>
    public static class CiiVesselTypeReportExtensions
    {
        /// <summary>
        /// The type's name with spaces between its words, e.g. "Oil Tanker".
        /// </summary>
        public static string ToCiiString(this CiiVesselType type) => type.ToString().Replace('_', ' ');

        public static string ToDescription(this CiiVesselType type) => type.ToCiiString();
    }
}
