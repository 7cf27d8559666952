/*
 * Holds a port call's statement-of-facts times in fields set through SetField, plus the offset
 * from UTC and a time table collection.
 */
using System;
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The statement of facts of a laytime: when the vessel arrived, tendered notice, was
    /// accepted, commenced and completed, and the time table of events between.
    /// </summary>
    public class LaytimeOpSof : ObservableData
    {
        /// <summary>
        /// The offset is stored apart from the times; nothing here converts the times with it, so
        /// callers decide whether they are local or UTC.
        /// </summary>
        private TimeSpan? utcOffset;
        private DateTime? arrivedDateTimeAtPort;
        private DateTime? tenderedDateTimeAtPort;
        private DateTime? acceptedDateTimeAtPort;
        private DateTime? commencedDateTimeAtPort;
        private DateTime? completedDateTimeAtPort;

        public TimeSpan? UtcOffset { get => utcOffset; set => SetField(ref utcOffset, value); }

        public DateTime? ArrivedDateTimeAtPort { get => arrivedDateTimeAtPort; set => SetField(ref arrivedDateTimeAtPort, value); }

        public DateTime? TenderedDateTimeAtPort { get => tenderedDateTimeAtPort; set => SetField(ref tenderedDateTimeAtPort, value); }

        public DateTime? AcceptedDateTimeAtPort { get => acceptedDateTimeAtPort; set => SetField(ref acceptedDateTimeAtPort, value); }

        public DateTime? CommencedDateTimeAtPort { get => commencedDateTimeAtPort; set => SetField(ref commencedDateTimeAtPort, value); }

        public DateTime? CompletedDateTimeAtPort { get => completedDateTimeAtPort; set => SetField(ref completedDateTimeAtPort, value); }

        /// <summary>
        /// The collection is created once and cannot be replaced; callers clear and add, which
        /// raises CollectionChanged.
        /// </summary>
        public ObservableCollection<LaytimeOperationActualItem> TimeTableItems { get; } = new ObservableCollection<LaytimeOperationActualItem>();
    }
}
