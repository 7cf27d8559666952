using System;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Types.Analyze
{
    /// <summary>
    /// The invoice fields that the analysis server answers, read from its JSON reply.
    /// </summary>
    public class AnalyzeInvoiceResult
    {
        public AnalyzeInvoiceResult(string rawContent)
        {
            JsonConvert.PopulateObject(rawContent, this);
        }

        public string InvoiceNo { get; set; }
        public string InternalInvoiceNo { get; set; }
        public DateTime? DateOfIssue { get; set; }
        public DateTime? DueDate { get; set; }
        public string FreightCoveringVesselName { get; set; }
        public string FreightCoveringImoNo { get; set; }
        public string FreightCoveringVoyageNo { get; set; }
        public double? ShortPaidFreight { get; set; }
    }
}
