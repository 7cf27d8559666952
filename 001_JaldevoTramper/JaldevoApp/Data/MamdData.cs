namespace Jaldevo.App.Data
{
    /// <summary>
    /// MAMD voyage data that an estimation workbook takes in as a sheet.
    /// </summary>
    public class MamdData
    {
        /// <summary>
        /// The data as the link file that handed it over holds it.
        /// </summary>
        public string Text { get; set; }
    }
}
