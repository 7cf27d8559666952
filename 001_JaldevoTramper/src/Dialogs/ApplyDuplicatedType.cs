/*
 * Declares three apply choices for duplicates, New, This and All, valued 0, 1 and 2.
 */
namespace Jaldevo.Tramper.Dialogs
{
    public enum ApplyDuplicatedType
    {
        New,
        This,
        All,
    }
}
