namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Texts of the operation workbook window's questions and notices. No message table is loaded
    /// here, so each text is its name, followed by the values given for it.
    /// </summary>
    public static class Res
    {
        public static string Ok => nameof(Ok);

        public static string Warning => nameof(Warning);

        public static string WorkbookLastSheetDelNotice => nameof(WorkbookLastSheetDelNotice);

        public static string ThereIsNoSheetToDelete => nameof(ThereIsNoSheetToDelete);

        public static string WorkbookBackupUnavailable => nameof(WorkbookBackupUnavailable);

        public static string BackupDateFormat => nameof(BackupDateFormat) + " {0}";

        public static string BackupWorkConditions => nameof(BackupWorkConditions);

        public static string BackupPromptMessageKey => nameof(BackupPromptMessageKey);

        public static string WorkbookSheetIsAllDelNotice(string sheetName) => nameof(WorkbookSheetIsAllDelNotice) + " " + sheetName;

        public static string WorkbookSheetDelNotice(string sheetName) => nameof(WorkbookSheetDelNotice) + " " + sheetName;

        public static string WorkbookSheetsDelNotice(string lastSheetName, int count) => nameof(WorkbookSheetsDelNotice) + " " + lastSheetName + " " + count;

        public static string WorkbookSheetsAllDelNotice(int count) => nameof(WorkbookSheetsAllDelNotice) + " " + count;

        public static string WorkbookSelectedSheetsDelNotice(int count) => nameof(WorkbookSelectedSheetsDelNotice) + " " + count;
    }
}
