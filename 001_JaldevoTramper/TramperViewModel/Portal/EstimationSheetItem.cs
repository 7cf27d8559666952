namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// A recent estimation sheet of the portal: which estimation and workbook it belongs to.
    /// </summary>
    public class EstimationSheetItem
    {
        public Reference Estimation { get; set; } = new Reference();
        public Reference Workbook { get; set; } = new Reference();

        public class Reference
        {
            public int Id { get; set; }
        }
    }
}
