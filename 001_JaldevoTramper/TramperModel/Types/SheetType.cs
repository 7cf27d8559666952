namespace Jaldevo.Tramper.Types
{
    public enum SheetType
    {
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
