using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The laytime of a contract port of the old format.
    /// </summary>
    public class LegacyContractLaytime : ObservableData
    {
    }
}
