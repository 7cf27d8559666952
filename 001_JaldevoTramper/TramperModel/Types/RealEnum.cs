/*
 * Two members, HireIn and HireOut, with the values zero and one.
 */
namespace Jaldevo.Tramper.Types
{
    public enum RealEnum
    {
        HireIn,
        HireOut,
    }
}
