/*
 * Tells whether neither port, an EU port or a passing port applies.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public enum PortAllowanceOption
    {
        NEITHER_PORT,
        EU_PORT,
        PASSING_PORT,
    }
}
