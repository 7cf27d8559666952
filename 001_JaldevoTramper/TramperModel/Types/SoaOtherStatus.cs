/*
 * Status of an SoaOther entry: either none or completed.
 */
namespace Jaldevo.Tramper.Types
{
    public enum SoaOtherStatus
    {
        None,
        Completed,
    }
}
