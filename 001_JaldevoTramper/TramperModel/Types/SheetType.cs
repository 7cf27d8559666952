namespace Jaldevo.Tramper.Types
{
    public enum SheetType
    {
        Order,
        Invoice,
        Statement,
        Standard,
        Portrait,
        A3,
        Voyage,
        VoyageSheet,
        VoyageCharter,
        TimeCharter,
        TcEstimate,
        CargoReletSheet,
        Brokerage,
        Activity,
        Fixture,
    }
}
