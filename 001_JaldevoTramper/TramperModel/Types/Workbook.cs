namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An estimation workbook: its id, title, the company it is made for and its vessel.
    /// </summary>
    public class Workbook
    {
        public int? Id { get; set; }

        public string Title { get; set; }

        public string CompanyCode { get; set; }

        public VesselData Vessel { get; set; }
    }
}
