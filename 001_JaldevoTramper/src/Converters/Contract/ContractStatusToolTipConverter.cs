using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Converters.Contract
{
    /// <summary>
    /// 계약 상태를 나타내는 ToolTip 적용을 위한 Converter
    /// </summary>
    public partial class ContractStatusToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// 계약의 상태별 ToolTip
        /// </summary>
        /// <param name="item">대상 Contract</param>
        /// <param name="status">열림/닫힘</param>
        /// <param name="contractType">계약 Type filter</param>
        /// <param name="charterType">Charter Type filter</param>
        /// <returns>Tooltip 텍스트</returns>
        private string GetTooltip(ContractItem item, ContractDetailViewStatus status, ContractType? contractType, ContractCharterType? charterType)
        {
            // Only Close and Open are handled; any other status falls through and yields no
            // tooltip.
            switch (status)
            {
                // A closed contract gets a tooltip that depends on its own type compared with the
                // type and charter filters.
                case ContractDetailViewStatus.Close: return GetTooltip(item, contractType, charterType);
                // An open contract shows one fixed text, whatever its type or charter.
                case ContractDetailViewStatus.Open: return StringResourceManager.Instance.GetString("TEXT_0312");
            }
            return null;
        }

        /// <summary>
        /// 전체 계약의 ToolTip을 GET
        /// </summary>
        /// <param name="item">대상 Contract</param>
        /// <param name="contractType">계약 Type filter</param>
        /// <param name="charterType">Charter Type filter</param>
        /// <returns>Tooltip 텍스트</returns>
        private string GetTooltip(ContractItem item, ContractType? contractType, ContractCharterType? charterType)
        {
            // A null item, or a contract type outside Operation and Freight, matches no case and
            // returns null.
            switch (item?.GetContractType())
            {
                case ContractType.Operation:
                    // An Operation contract viewed under the Freight filter gets its own text
                    // before any charter check.
                    if (contractType == ContractType.Freight)
                    {
                        return StringResourceManager.Instance.GetString("TEXT_0126");
                    }
                    // Otherwise the text depends on whether the contract's charter type differs
                    // from the charter filter.
                    return GetVoyageCharterTooltip(item, charterType);
                case ContractType.Freight:
                    // Mirrors the Operation case: a Freight contract under the Operation filter
                    // gets a fixed text.
                    if (contractType == ContractType.Operation)
                    {
                        return StringResourceManager.Instance.GetString("TEXT_0131");
                    }
                    return GetTimeCharterTooltip(item, charterType);
            }
            return null;
        }

        /// <summary>
        /// Voyage Charter Type의 Selected Operation Contract의 ToolTip을 GET
        /// </summary>
        /// <param name="item">대상 Contract</param>
        /// <param name="charterType">charter type filter</param>
        /// <returns>Tooltip 텍스트</returns>
        private string GetVoyageCharterTooltip(ContractItem item, ContractCharterType? charterType)
        {
            // The special text applies only to a VoyageCharterB contract under a VoyageCharterA
            // filter; a null item or a null filter falls to the default text.
            if (item?.GetCharterType() == ContractCharterType.VoyageCharterB
                && charterType == ContractCharterType.VoyageCharterA)
            {
                return StringResourceManager.Instance.GetString("TEXT_0124");
            }
            return StringResourceManager.Instance.GetString("TEXT_0128");
        }

        /// <summary>
        /// Time Charter Type의 Selected Operation Contract의 ToolTip을 GET
        /// </summary>
        /// <param name="item">대상 Contract</param>
        /// <param name="charterType">charter type filter</param>
        /// <returns>Tooltip 텍스트</returns>
        private string GetTimeCharterTooltip(ContractItem item, ContractCharterType? charterType)
        {
            // Same test as the voyage case, but the two results are different resource keys.
            if (item?.GetCharterType() == ContractCharterType.VoyageCharterB
                && charterType == ContractCharterType.VoyageCharterA)
            {
                return StringResourceManager.Instance.GetString("TEXT_0129");
            }
            return StringResourceManager.Instance.GetString("TEXT_0133");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
