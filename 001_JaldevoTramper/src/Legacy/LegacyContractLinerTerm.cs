using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The liner term of a contract of the old format.
    /// </summary>
    public class LegacyContractLinerTerm : ObservableData
    {
    }
}
