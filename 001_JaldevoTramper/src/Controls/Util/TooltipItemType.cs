/*
 * Tooltip kinds to choose from: none, or ice class type.
 */
namespace Jaldevo.Tramper.Controls.Util
{
    public enum TooltipItemType
    {
        None,
        IceClassType,
    }
}
