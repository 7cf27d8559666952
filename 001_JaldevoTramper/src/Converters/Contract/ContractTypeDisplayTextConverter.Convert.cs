/*
 * Produces contract display text either from a single contract type or from a multi-binding of
 * contract type, charter type and an optional detail type. It returns null when the needed types
 * are missing.
 */
using System;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractTypeDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is ContractType contractType ? GetDisplayText(contractType) : null;
        }

        /// <summary>
        /// Values are the contract type, the charter type and, optionally, the detail type.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // ElementAtOrDefault returns null past the end of the array, so short or null arrays
            // fall through to null instead of throwing.
            if (values?.ElementAtOrDefault(0) is ContractType contractType && values.ElementAtOrDefault(1) is ContractCharterType charterType)
            {
                if (values.ElementAtOrDefault(2) is ContractDetailType detailType)
                    return GetDisplayText(contractType, charterType, detailType);
                // Without a detail type, ShowContractType chooses between the combined text and
                // the charter type text alone. The second argument of the latter is true when the
                // contract type is Operation.
                return ShowContractType ? GetDisplayText(contractType, charterType) : GetCharterTypeText(charterType, contractType == ContractType.Operation);
            }
            return null;
        }
    }
}
