namespace Jaldevo.Tramper.Types
{
    public enum SheetType
    {
        Order,
        Invoice,
        Statement,
    }
}
