namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A variable freight row of the workbook: a freight taken from a table gives an amount, a
    /// fixed one a rate.
    /// </summary>
    public class WorkbookVariableFreightViewItem
    {
        public bool IsTabled { get; set; }

        public string Label { get; set; }

        public double? Amount { get; set; }
    }
}
