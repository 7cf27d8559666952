namespace Jaldevo.Tramper.Windows
{
    public static class WorkbookWindowExtensions
    {
        /// <summary>
        /// An RDML (distance) file can be loaded only into a workbook that may be edited.
        /// </summary>
        public static bool CanLoadRdmlFile(this IWorkbookWindow workbook) => workbook.IsEditable;

        public static void LoadRdmlFile(this IWorkbookWindow workbook, string filePath) => workbook.FromDistance(filePath);

        public static void UpdateNoticeAlarm(this IWorkbookWindow workbook) => workbook.ActivateNoticeAlarm();
    }
}
