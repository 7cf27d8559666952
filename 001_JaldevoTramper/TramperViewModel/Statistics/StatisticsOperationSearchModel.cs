/*
 * Carries the conditions of an operation statistics search: the base date, the period type with
 * its start and end, and the step types and folders. Vessel, cargo and account filters complete
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The conditions of the operation statistics' search.
    /// </summary>
    public class StatisticsOperationSearchModel
    {
        public StatisticsBaseDateType BaseDateType { get; set; }

        public StatisticsPeriodType PeriodType { get; set; } = StatisticsPeriodType.AllVoyages;

        public DateTime? StartDateTime { get; set; }

        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// The lists and filter objects start empty rather than null, so callers can add to them
        /// without checks.
        /// </summary>
        public List<StepType> StepTypes { get; set; } = new List<StepType>();

        public List<int> FolderIds { get; set; } = new List<int>();

        public VesselInfo VesselInfo { get; set; } = new VesselInfo();

        public CargoStatisticsInfo CargoInfo { get; set; } = new CargoStatisticsInfo();

        public AccountInfo AccountInfo { get; set; } = new AccountInfo();
    }
}
