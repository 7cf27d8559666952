/*
 * Options for a monitored ETA: user speed or a custom value.
 */
namespace Jaldevo.Tramper.Types
{
    public enum MonitorEtaOption
    {
        UserSpeed,
        Custom,
    }
}
