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

        // The list's columns, worked out from the stored workbook's sheets.
        public string Vessel { get; set; }

        public System.Collections.Generic.List<string> Account { get; set; } = new System.Collections.Generic.List<string>();

        public System.Collections.Generic.List<string> Cargo { get; set; } = new System.Collections.Generic.List<string>();

        public double? QuantityOrDuration { get; set; }

        public System.Collections.Generic.List<Jaldevo.Types.IPortDescriptor> LoadingOrDeliveryPort { get; set; } = new System.Collections.Generic.List<Jaldevo.Types.IPortDescriptor>();

        public System.Collections.Generic.List<Jaldevo.Types.IPortDescriptor> DischargingOrRedeliveryPort { get; set; } = new System.Collections.Generic.List<Jaldevo.Types.IPortDescriptor>();

        public double? Profit { get; set; }

        public System.DateTime? CommencedDate { get; set; }

        public System.DateTime? CompletedDate { get; set; }

        public string Author { get; set; }

        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// True when the workbook's figures cannot be placed in the statistics (no dates, or
        /// figures that cannot be worked out).
        /// </summary>
        public bool InvalidStatisticsData { get; set; }
    }
}
