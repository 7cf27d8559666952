using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The settings the client runs with.
    /// </summary>
    public class TramperClientConfig
    {
        public static TramperClientConfig Instance { get; } = new TramperClientConfig();

        public OptionSettings OptionManager => OptionSettings.Current;
    }
}
