namespace Jaldevo.Tramper.Types.PortSof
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
