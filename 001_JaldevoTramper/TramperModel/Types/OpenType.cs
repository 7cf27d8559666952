/*
 * Ways to open an item. NONE is an alias that holds the same value as None.
 */
namespace Jaldevo.Tramper.Types
{
    public enum OpenType
    {
        None,
        NONE = None,
        View,
        Edit,
        SingleOrActivate,
        ContractSheet,
        EditVersion,
    }
}
