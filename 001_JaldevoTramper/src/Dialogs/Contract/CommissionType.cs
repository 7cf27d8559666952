/*
 * Two commission kinds, tax and liner term, with fixed numeric values.
 */
namespace Jaldevo.Tramper.Dialogs.Contract
{
    public enum CommissionType
    {
        Tax = 0,
        LinerTerm = 1,
    }
}
