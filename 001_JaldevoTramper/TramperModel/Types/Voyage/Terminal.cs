using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// A terminal of a port.
    /// </summary>
    public class Terminal
    {
        public IPort Port { get; set; }
    }
}
