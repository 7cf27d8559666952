using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The detention of a contract of the old format.
    /// </summary>
    public class LegacyContractDetention : ObservableData
    {
    }
}
