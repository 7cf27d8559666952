namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The unit a duration the sheet reports hold in hours is shown in.
    /// </summary>
    public enum Unit
    {
        Hour,
        Day,
    }
}
