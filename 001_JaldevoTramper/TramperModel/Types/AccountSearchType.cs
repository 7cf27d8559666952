/*
 * Account search modes: All, Asterix or SemiAsterix.
 */
namespace Jaldevo.Tramper.Types
{
    public enum AccountSearchType
    {
        All,
        Asterix,
        SemiAsterix,
    }
}
