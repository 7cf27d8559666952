namespace Jaldevo.App.Data
{
    /// <summary>
    /// MAMD voyage data that an estimation workbook takes in as a sheet.
    /// </summary>
    public class MamdData
    {
    }
}
