/*
 * Port section kinds: a port or a canal.
 */
namespace Jaldevo.Tramper.Types.Voyage
{
    public enum PortSectionType
    {
        Port,
        Canal,
    }
}
