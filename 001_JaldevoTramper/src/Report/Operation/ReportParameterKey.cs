namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The names of the parameters the report controls carry.
    /// </summary>
    public static class ReportParameterKey
    {
        public const string Type = nameof(Type);
    }
}
