namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An estimation workbook: its id, title, the company it is made for, its vessel and its sheets.
    /// </summary>
    public class Workbook
    {
        public int? Id { get; set; }

        public string Title { get; set; }

        public string CompanyCode { get; set; }

        public VesselData Vessel { get; set; }

        /// <summary>
        /// The sheets in tab order: each sheet with its id and name.
        /// </summary>
        public System.Collections.Generic.List<SheetInfo> Sheets { get; set; } = new System.Collections.Generic.List<SheetInfo>();
    }
}
