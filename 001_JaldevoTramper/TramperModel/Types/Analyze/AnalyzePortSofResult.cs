using System;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Types.Analyze
{
    /// <summary>
    /// The port SOF times that the analysis server answers, read from its JSON reply.
    /// </summary>
    public class AnalyzePortSofResult
    {
        public AnalyzePortSofResult(string rawContent)
        {
            JsonConvert.PopulateObject(rawContent, this);
        }

        public DateTime? NorTendered { get; set; }
        public DateTime? VesselArrival { get; set; }
        public DateTime? BerthedOn { get; set; }
    }
}
