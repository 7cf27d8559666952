/*
 * Sub-kinds of a port SOF event; only None exists.
 */
namespace Jaldevo.Tramper.Types
{
    public enum PortSofEventSubType
    {
        None,
    }
}
