/*
 * Builds a multi-line text summary of a balancing's receivable and payable figures, leading with
 * the net balance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancingStatisticsSummaryConverter : MarkupExtension, IMultiValueConverter
    {
        #region Multi value converter
        /// <summary>
        /// Get statistics summary
        /// </summary>
        public static string Convert(
            double receivableAmount,
            double receivedAmount,
            double receivableBalance,
            double payableAmount,
            double paidAmount,
            double payableBalance)
        {
            // Net is receivable balance minus payable balance. For example, receivable 500 and
            // payable 800 give -300, reported as "Net balance is 300 payable".
            var balance = receivableBalance - payableBalance;
            // A net of exactly zero falls into the payable branch.
            var state = balance > 0
                ? "receivable"
                : "payable";

            // Arguments are placed by index, so the first line puts the absolute amount before the
            // state word; numbers use the current culture's formatting.
            return
                string.Format("Net balance is {1} {0}", state, Math.Abs(balance)) +
                string.Format(" " + Environment.NewLine + Environment.NewLine + "Receivable amount: {0}, received amount: {1}, receivable balance: {2}", receivableAmount, receivedAmount, receivableBalance) +
                string.Format(" " + Environment.NewLine + "Payable amount: {0}, received amount: {1}, payable balance: {2}", payableAmount, paidAmount, payableBalance);
        }

        /// <summary>
        /// The summary is one-way text; it cannot be mapped back to the six amounts.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
