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
    }
}
