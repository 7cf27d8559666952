/*
 * Main kinds of a port SOF event, from port through ballast operations.
 */
namespace Jaldevo.Tramper.Types
{
    public enum PortSofEventMainType
    {
        None,
        Port,
        Sea,
        Note,
        Remark,
        Arrival,
        Departure,
        Anchoring,
        Cargo,
        BallastOps,
    }
}
