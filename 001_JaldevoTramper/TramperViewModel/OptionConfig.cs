using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The user's option values.
    /// </summary>
    public class OptionConfig
    {
        public AntiPiracyTypes AntiPiracyType { get; set; }
    }
}
