/*
 * Builds balance payment text from a charter type alone, or from a contract type with a charter
 * type, shaped by the IsPayable and IsFreightSoa settings. Input that does not match yields null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancePaymentTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is ContractCharterType contractCharterType
                ? GetBalancePaymentText(contractCharterType, IsPayable, IsFreightSoa)
                : null;

        /// <summary>
        /// Needs at least two values, with the contract type first and the charter type second.
        /// IsFreightSoa is not passed in this form.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values.Length > 1 && values[0] is ContractType contractType && values[1] is ContractCharterType contractCharterType
                ? GetBalancePaymentText(contractType, contractCharterType, IsPayable)
                : null;
    }
}
