namespace Jaldevo.Tramper.Types
{
    public enum WorkbookOpenType
    {
        NONE,
        New,
        Attachment,
        PreviewReadOnly,
    }
}
