namespace Jaldevo.Tramper.Report.Operation
{
    public static class OperationHelper
    {
        /// <summary>
        /// The scale the sheet reports print weather factors in: percent.
        /// </summary>
        public static double GetWorldScale(object dataSource) => 100;
    }
}
