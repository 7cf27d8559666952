/*
 * Chooses the tooltip text for a statistics grid cell. Each GetToolTip overload compares the
 * column name with the account or cargo column name. When that item's matching data is incomplete,
 * it returns the incomplete-statistics message; otherwise it returns null, meaning no tooltip. The
 * overloads differ only in item type and in which checks they make.
 */
using Jaldevo.App.Converters;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class IncompleteStatisticsDataToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        private const string IncompleteStatisticsAccountMessageKey = "Incomplete statistics account tooltip";
        private const string IncompleteStatisticsCargoMessageKey = "Incomplete statistics cargo tooltip";

        /// <summary>
        /// Needs a non-null item and AccountInfo. Cargo completeness comes from a CargoInfo built
        /// from the item's CargoId and CargoName on each call.
        /// </summary>
        public static string GetToolTip(VoyageCargoItem item, string fieldName)
        {
            if (fieldName == Messages.StatsColumn_Account && item.AccountInfo.IsIncomplete)
            {
                return Messages.IncompleteStatisticsAccountErrorMessage;
            }

            if (fieldName == Messages.StatsColumn_Cargo && new CargoInfo(item.CargoId, item.CargoName).IsIncomplete)
            {
                return Messages.IncompleteStatisticsCargoErrorMessage;
            }

            return null;
        }

        /// <summary>
        /// Applies the same rules as the voyage cargo overload, to a cargo relet item.
        /// </summary>
        public static string GetToolTip(CargoReletCargoItem item, string fieldName)
        {
            if (fieldName == Messages.StatsColumn_Account && item.AccountInfo.IsIncomplete)
            {
                return Messages.IncompleteStatisticsAccountErrorMessage;
            }

            if (fieldName == Messages.StatsColumn_Cargo && new CargoInfo(item.CargoId, item.CargoName).IsIncomplete)
            {
                return Messages.IncompleteStatisticsCargoErrorMessage;
            }

            return null;
        }

        /// <summary>
        /// Only Actual charter parties and only the account column can yield a tooltip; no cargo
        /// check is made for time charter items.
        /// </summary>
        public static string GetToolTip(CharterPartyType cpType, TimeCharterCp item, string fieldName)
        {
            if (cpType == CharterPartyType.Actual && fieldName == Messages.StatsColumn_Account && item.AccountInfo.IsIncomplete)
            {
                return Messages.IncompleteStatisticsAccountErrorMessage;
            }

            return null;
        }

        /// <summary>
        /// This is the only overload that accepts a null AccountInfo or CargoInfo. The
        /// null-conditional comparison to true treats a missing info object as complete, so no
        /// tooltip appears.
        /// </summary>
        public static string GetToolTip(IncompleteStatisticsViewItem item, string fieldName)
        {
            if (fieldName == Messages.StatsColumn_Account && item.AccountInfo?.IsIncomplete == true)
            {
                return Messages.IncompleteStatisticsAccountErrorMessage;
            }

            if (fieldName == Messages.StatsColumn_Cargo && (item.CargoInfo?.IsIncomplete == true))
            {
                return Messages.IncompleteStatisticsCargoErrorMessage;
            }

            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
