namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The off-hire rows of an operation workbook as the off-hire list prints them.
    /// </summary>
    public class OffHireViewData
    {
    }
}
