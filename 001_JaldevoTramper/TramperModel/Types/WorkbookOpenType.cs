/*
 * Ways a workbook can be opened. NONE sits in the middle of the list, so its value is thirteen,
 * and a default value of this type is Recovery.
 */
namespace Jaldevo.Tramper.Types
{
    public enum WorkbookOpenType
    {
        Recovery,
        FromPortal,
        New,
        ReadOnlyFromAnother,
        FromDatabase,
        ReadOnly,
        Edit,
        Update,
        UpdateWorkbook,
        Editable,
        Editor,
        ReadWrite,
        Reopen,
        NONE,
        Attachment,
        PreviewReadOnly,
        Read,
        OpenForModify,
        ViewOldVersion,
    }
}
