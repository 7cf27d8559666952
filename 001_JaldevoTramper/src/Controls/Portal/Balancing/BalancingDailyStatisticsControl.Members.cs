/*
 * Adds members to the daily statistics control: RefreshDate searches the given date, and
 * BalancePrintType tells which side is shown.
 */
using System;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingDailyStatisticsControl
    {
        /// <summary>
        /// Shows the statistics of <paramref name="date" />.
        /// </summary>
        public void RefreshDate(DateTime date, bool isForced = false) => SearchDate(date);

        /// <summary>
        /// Payment when UsePaymentOnly is set, otherwise Payable.
        /// </summary>
        public BalancePrintType BalancePrintType => UsePaymentOnly ? BalancePrintType.Payment : BalancePrintType.Payable;
    }
}
