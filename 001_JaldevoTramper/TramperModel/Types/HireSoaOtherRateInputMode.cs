/*
 * Tells whether other hire SOA rates are entered as term or text.
 */
namespace Jaldevo.Tramper.Types
{
    public enum HireSoaOtherRateInputMode
    {
        Term,
        Text,
    }
}
