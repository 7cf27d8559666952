/*
 * Exposes what a time charter out operation record offers: delivery or not, read-only state and
 * start time.
 */
using System;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    public interface ITimeCharterOutOperationRecordVM
    {
        bool IsDelivery { get; }

        bool IsReadOnly { get; }

        DateTime? StartDateTime { get; }
    }
}
