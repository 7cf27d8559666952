using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The period of a contract: its first and last day and the time of day they start at.
    /// </summary>
    public class ContractPeriod : ObservableData
    {
        private DateTime? fromDate;
        private DateTime? toDate;
        private TimeSpan? time;

        public DateTime? FromDate { get => fromDate; set => SetField(ref fromDate, value); }

        public DateTime? ToDate { get => toDate; set => SetField(ref toDate, value); }

        public TimeSpan? Time { get => time; set => SetField(ref time, value); }
    }
}
