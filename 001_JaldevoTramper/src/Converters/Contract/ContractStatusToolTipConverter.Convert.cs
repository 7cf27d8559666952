using System;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractStatusToolTipConverter
    {
        /// <summary>
        /// Values are the contract item, its view status, and the contract type and charter type of the list.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values?.ElementAtOrDefault(1) is ContractDetailViewStatus status)
                return GetTooltip(values[0] as ContractItem, status, values.ElementAtOrDefault(2) as ContractType?, values.ElementAtOrDefault(3) as ContractCharterType?);
            return null;
        }
    }
}
