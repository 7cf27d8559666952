namespace Jaldevo.Tramper.Types
{
    public enum SheetStatus
    {
        NONE,
        DRAFT,
        Input,
    }
}
