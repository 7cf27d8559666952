namespace Jaldevo.Tramper.Manager
{
    /// <summary>
    /// The calculation web API settings of this program. The server is not rebuilt here: the
    /// address templates are empty until set.
    /// </summary>
    public class TramperApiCalculationSettings
    {
        /// <summary>
        /// The address template of the canal toll calculator, with twelve places for its query parts.
        /// </summary>
        public string CANAL_TOLL_CALCULATOR_URL { get; set; } = string.Empty;
    }
}
