using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The client's configuration as the bunker windows read it.
    /// </summary>
    public class TramperClientConfig
    {
        public static TramperClientConfig Instance { get; } = new TramperClientConfig();

        public OptionSettings OptionManager => OptionSettings.Instance;
    }
}
