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
        /// The estimation of the sheet.
        /// </summary>
        public int? Id { get => Estimation.Id; set => Estimation.Id = value ?? 0; }
    }
}
