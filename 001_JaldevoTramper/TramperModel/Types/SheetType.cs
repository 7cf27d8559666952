namespace Jaldevo.Tramper.Types
{
    public enum SheetType
    {
        NONE,
        TC,
    }
}
