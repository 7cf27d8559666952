using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A recent estimation sheet of the portal: which estimation and workbook it belongs to.
    /// </summary>
    public class EstimationSheetItem
    {
        public Reference Estimation { get; set; } = new Reference();
        public Reference Workbook { get; set; } = new Reference();

        /// <summary>
        /// The sheet's number, by which its preview is loaded.
        /// </summary>
        public int No { get; set; }

        public class Reference
        {
            public int Id { get; set; }
        }

        /// <summary>
        /// The estimation sheet of the row (0 for a workbook row), as the portal opens it.
        /// </summary>
        public int? Id { get => Estimation.Id; set => Estimation.Id = value ?? 0; }

        /// <summary>
        /// The sheet's id; null for a workbook row, which stands for the whole workbook.
        /// </summary>
        public int? SheetId { get; set; }

        public string SheetName { get; set; }

        public string WorkbookName { get; set; }

        public SheetType? SheetType { get; set; }

        /// <summary>
        /// True for the row of a whole workbook rather than one of its sheets.
        /// </summary>
        public bool IsWorkbook => !SheetId.HasValue;

        public List<IPortDescriptor> LoadingPorts { get; set; } = new List<IPortDescriptor>();

        public List<IPortDescriptor> DeliveryPorts { get; set; } = new List<IPortDescriptor>();

        // The list's columns, worked out from the stored workbook's sheet.
        public string Mv { get; set; }

        public string Account { get; set; }

        public string Cargo { get; set; }

        public double? QuantityOrDuration { get; set; }

        public double? Cbase { get; set; }

        public double? Hire { get; set; }

        public double? Profit { get; set; }

        public System.DateTime? Updated { get; set; }

        public int? EstimationID() => SheetId;

        /// <summary>
        /// The estimation workbook the sheet belongs to.
        /// </summary>
        public int GetEstimationId() => Workbook.Id;

        public string GetWorkbookName() => WorkbookName;

        public SheetType? GetSheetType() => SheetType;

        /// <summary>
        /// The file name the workbook is exported under.
        /// </summary>
        public string GetExportFileName() => (WorkbookName ?? Workbook.Id.ToString()) + ".esd5";
    }
}
