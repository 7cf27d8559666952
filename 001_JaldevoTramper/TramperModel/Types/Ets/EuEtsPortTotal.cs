using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// The aggregate of the ports of the EU ETS port view. No caller reads a member of it.
    /// </summary>
    public class EuEtsPortTotal : ObservableData
    {
    }
}
