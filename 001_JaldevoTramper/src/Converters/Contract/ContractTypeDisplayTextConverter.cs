/*
 * Composes short display labels for contract, charter and detail types by joining the parts for
 * each type with hyphens. The parts are string resource keys or enum names as returned, not
 * resolved text. The static GetDisplayText overloads are the entry points. Each helper maps one
 * enum and throws ArgumentException for any value it has no case for, so a new enum member needs a
 * new case in that helper. ConvertBack throws in both converter forms, and ProvideValue returns
 * the instance.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    /// <summary>
    /// 계약 Type에 따른 Display Text를 GET하는 Converter
    /// </summary>
    public partial class ContractTypeDisplayTextConverter : MarkupExtension, IMultiValueConverter, IValueConverter
    {
        /// <summary>
        /// Contract Type Text의 Full Type Show 여부
        /// </summary>
        public bool ShowContractType { get; set; } = true;

        /// <summary>
        /// Operation gives TEXT_0620 and Freight gives TEXT_0630, because the short form is
        /// requested.
        /// </summary>
        public static string GetDisplayText(ContractType contractType)
        {
            return ContractTypeDisplayTextConverter.GetContractTypeText(contractType, false);
        }

        /// <summary>
        /// The charter part is a resource key only for Operation contracts: Operation with
        /// VoyageCharterB gives "TEXT_0620-TEXT_0617", and Freight with VoyageCharterA gives
        /// "TEXT_0630-VoyageCharterA".
        /// </summary>
        public static string GetDisplayText(ContractType contractType, ContractCharterType charterType)
        {
            var displayTextArr = new string[2] {
                    ContractTypeDisplayTextConverter.GetContractTypeText(contractType, false),
                    ContractTypeDisplayTextConverter.GetCharterTypeText(charterType, contractType == ContractType.Operation)
            };
            // Parts that are empty or whitespace are left out, so no stray hyphens appear.
            return string.Join("-", displayTextArr.Where(item => item.Trim().Length != 0));
        }
        
        /// <summary>
        /// The detail part comes first: Operation, VoyageCharterA and RedeliveryTimeCharter give
        /// "TEXT_0646-TEXT_0620-TEXT_0616".
        /// </summary>
        public static string GetDisplayText(ContractType contractType, ContractCharterType charterType, ContractDetailType detailType)
        {
            var displayTextArr = new string[]{
                    ContractTypeDisplayTextConverter.GetDetailTypeText(detailType, false),
                    ContractTypeDisplayTextConverter.GetContractTypeText(contractType, false),
                    ContractTypeDisplayTextConverter.GetCharterTypeText(charterType, contractType == ContractType.Operation)
            };
            return string.Join("-", displayTextArr.Where(item => item.Trim().Length != 0));
        }

        /// <summary>
        /// isFullName picks the longer key; every caller shown passes false.
        /// </summary>
        private static string GetContractTypeText(ContractType type, bool isFullName)
        {
            switch (type)
            {
                case ContractType.Operation:
                    {
                        return isFullName ? "TEXT_0624" : "TEXT_0620";
                    }

                case ContractType.Freight:
                    {
                        return isFullName ? "TEXT_0627" : "TEXT_0630";
                    }

                default:
                    {
                        throw new ArgumentException($"invalid enum {type}");
                    }
            }
        }

        /// <summary>
        /// When isVoyageCharter is true a resource key is returned; when it is false the enum name
        /// itself is returned.
        /// </summary>
        private static string GetCharterTypeText(ContractCharterType type, bool isVoyageCharter)
        {
            switch (type)
            {
                case ContractCharterType.VoyageCharterA:
                    {
                        return isVoyageCharter ? "TEXT_0616" : type.ToString();
                    }

                case ContractCharterType.VoyageCharterB:
                    {
                        return isVoyageCharter ? "TEXT_0617" : type.ToString();
                    }

                default:
                    {
                        throw new ArgumentException($"invalid enum {type}");
                    }
            }
        }

        private static string GetDetailTypeText(ContractDetailType type, bool isFullName)
        {
            switch (type)
            {
                // LoadTimeCharter uses its enum name whether or not a full name is asked for.
                case ContractDetailType.LoadTimeCharter:
                    {
                        return type.ToString();
                    }

                // RedeliveryTimeCharter gives its enum name as the full form and TEXT_0646 as the
                // short form.
                case ContractDetailType.RedeliveryTimeCharter:
                    {
                        return isFullName ? type.ToString() : "TEXT_0646";
                    }

                default:
                    {
                        throw new ArgumentException($"invalid enum {type}");
                    }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
