/*
 * Lists liner term kinds; only Free is defined.
 */
namespace Jaldevo.Tramper.Types
{
    public enum LinerTermType
    {
        Free,
    }
}
