namespace Jaldevo.App.Report
{
    /// <summary>
    /// Marks a printed report of the program.
    /// </summary>
    public interface IReport
    {
    }
}
