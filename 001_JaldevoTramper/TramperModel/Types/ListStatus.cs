/*
 * Lists list states; only Final is defined.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ListStatus
    {
        Final,
    }
}
