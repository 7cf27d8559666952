using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Converts balance payable and is fsoa to pay text
    /// </summary>
    public partial class BalancePaymentTextConverter : MarkupExtension, IMultiValueConverter, IValueConverter
    {
        /// <summary>
        /// True if computed to be payable or added as payable count
        /// </summary>
        public bool IsPayable { get; set; }

        /// <summary>
        /// True of is freight soa
        /// </summary>
        public bool IsFreightSoa { get; set; }

        /// <summary>
        /// Get balance payment text
        /// </summary>
        /// <param name="contractCharterType">Charter type of contract</param>
        /// <param name="isPayable">True if payable</param>
        /// <param name="isFreightSoa">True if freightt soa</param>
        /// <returns>Paying text</returns>
        public static string GetBalancePaymentText(ContractCharterType contractCharterType, bool isPayable, bool isFreightSoa) =>
            GetBalancePaymentText(isFreightSoa ? ContractType.Voyage : ContractType.Hire, contractCharterType, isPayable);

        /// <summary>
        /// Get balance payment text
        /// </summary>
        /// <param name="contractType">Contract voyage or hire</param>
        /// <param name="contractCharterType">Charter type of contract</param>
        /// <param name="isPayable">True if payable</param>
        /// <returns>Paying text</returns>
        public static string GetBalancePaymentText(ContractType contractType, ContractCharterType contractCharterType, bool isPayable)
        {
            // Mixed pairs are voyage contract with time charter, or hire contract with voyage
            // charter. For these, payable reads as receiving from owners.
            if (contractType == ContractType.Voyage && contractCharterType == ContractCharterType.Time
                || contractType == ContractType.Hire && contractCharterType == ContractCharterType.Voyage)
            {
                return isPayable
                    ? "Receive from owners"
                    : "Pay by account";
            }

            // Matching pairs are voyage with voyage, or hire with time. For these the wording
            // follows isPayable directly.
            if (contractType == ContractType.Voyage && contractCharterType == ContractCharterType.Voyage
                || contractType == ContractType.Hire && contractCharterType == ContractCharterType.Time)
            {
                return isPayable
                    ? "To pay"
                    : "To receive";
            }

            // Reached only for charter types other than voyage and time. The caller gets null and
            // no text is shown.
            return null;
        }

        #region IMultiValueConverter
        /// <summary>
        /// The conversion is one way only. Both ConvertBack overloads throw.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region IValueConverter
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
