using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The user's option values.
    /// </summary>
    public class OptionConfig
    {
        public AntiPiracyTypes AntiPiracyType { get; set; }

        /// <summary>
        /// Whether a distance that bypasses an ECA is truncated.
        /// </summary>
        public bool IsTruncationOnBypassEca { get; set; }
    }
}
