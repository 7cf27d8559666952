using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Search.Statistics
{
    /// <summary>
    /// The conditions of a statistics search: the period unit and the date range.
    /// </summary>
    public class StatisticsSearchOption
    {
        public StatisticsPeriodType SearchTime { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool? HideTotal { get; set; }

        public List<OperationStepType> OperationStepTypes { get; } = new List<OperationStepType>();
    }
}
