/*
 * Ice class choices: non-ice-class, IA, IB, IC, or unspecified.
 */
namespace Jaldevo.Types
{
    public enum IceClassType
    {
        NonIceClass,
        IA,
        IB,
        IC,
        Unspecified,
    }
}
