/*
 * Kinds of SoaOther entry: an expense or PilotagePad.
 */
namespace Jaldevo.Tramper.Types
{
    public enum SoaOtherType
    {
        Expense,
        PilotagePad,
    }
}
