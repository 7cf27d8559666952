/*
 * Row kinds of an SOA, from group and item to text.
 */
namespace Jaldevo.Tramper.Types
{
    public enum SoaItemType
    {
        Group,
        Item,
        Hire,
        Bunker,
        Soa,
        SoaText,
    }
}
