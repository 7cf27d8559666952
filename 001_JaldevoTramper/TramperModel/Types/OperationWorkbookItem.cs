namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A recent operation workbook of the portal.
    /// </summary>
    public class OperationWorkbookItem
    {
        public Reference Workbook { get; set; } = new Reference();

        public class Reference
        {
            public int? ID { get; set; }
        }

        public int? Id() => Workbook.ID;

        public string WorkbookName { get; set; }

        public SheetType? SheetType { get; set; }

        /// <summary>
        /// The task the workbook is at.
        /// </summary>
        public string Task { get; set; }
    }
}
