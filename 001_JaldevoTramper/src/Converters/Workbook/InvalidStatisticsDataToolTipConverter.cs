/*
 * Produces localized tooltip text that flags a missing statistics account or cargo on a workbook
 * row, for voyage cargo, cargo relet cargo, time charter and invalid-statistics view items. Each
 * static overload returns I18N.Message text for the matching key when the bound field name equals
 * the checked property and that value is unassigned. In every other case it returns null, which
 * means no tooltip. ConvertBack throws, so bindings that use it are one-way, and ProvideValue
 * returns the instance so it can be written inline in XAML.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class InvalidStatisticsDataToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Lookup keys for I18N.Message, shared by every overload, so changing one key changes the
        /// text for all item types.
        /// </summary>
        private const string InvalidStatisticsAccountMessageKey = "Invalid statistics account tooltip";
        private const string InvalidStatisticsCargoMessageKey = "Invalid statistics cargo tooltip";

        /// <summary>
        /// fieldName is compared with nameof of the property, so a call with "Account" on an item
        /// without an account returns the account text. The &amp;&amp; short-circuits, so item is
        /// only dereferenced once highlighting is on and the field name matches.
        /// </summary>
        public static string GetInvalidStatisticsDataToolTip(bool highlightInvalidStatisticsData, VoyageCargoItem item, string fieldName)
        {
            if (highlightInvalidStatisticsData)
            {
                if (fieldName == nameof(VoyageCargoItem.Account) && !item.IsAccountAssigned())
                {
                    return I18N.Message(InvalidStatisticsAccountMessageKey);
                }

                if (fieldName == nameof(VoyageCargoItem.Cargo) && !item.IsCargoNodeAssigned())
                {
                    return I18N.Message(InvalidStatisticsCargoMessageKey);
                }
            }

            return null;
        }

        public static string GetInvalidStatisticsDataToolTip(bool highlightInvalidStatisticsData, CargoReletCargoItem item, string fieldName)
        {
            if (highlightInvalidStatisticsData)
            {
                if (fieldName == nameof(CargoReletCargoItem.Account) && !item.IsAccountAssigned())
                {
                    return I18N.Message(InvalidStatisticsAccountMessageKey);
                }

                if (fieldName == nameof(CargoReletCargoItem.Cargo) && !item.IsCargoNodeAssigned())
                {
                    return I18N.Message(InvalidStatisticsCargoMessageKey);
                }
            }

            return null;
        }

        /// <summary>
        /// Only the Account field is checked here, and only for a time charter party, so any other
        /// cpType returns null even when the account is unassigned.
        /// </summary>
        public static string GetInvalidStatisticsDataToolTip(bool highlightInvalidStatisticsData, CharterPartyType cpType, TimeCharterCp item, string fieldName)
        {
            if (highlightInvalidStatisticsData)
            {
                if (cpType == CharterPartyType.TimeCharter && fieldName == nameof(TimeCharterCp.Account) && !item.IsAccountAssigned())
                {
                    return I18N.Message(InvalidStatisticsAccountMessageKey);
                }
            }

            return null;
        }

        /// <summary>
        /// This overload has no highlight flag, so the check always runs, with Account tested
        /// before Cargo.
        /// </summary>
        public static string GetInvalidStatisticsDataToolTip(InvalidStatisticsViewItem item, string fieldName)
        {
            if (fieldName == nameof(InvalidStatisticsViewItem.Account) && !item.IsAccountAssigned())
            {
                return I18N.Message(InvalidStatisticsAccountMessageKey);
            }

            if (fieldName == nameof(InvalidStatisticsViewItem.Cargo) && !item.IsCargoNodeAssigned())
            {
                return I18N.Message(InvalidStatisticsCargoMessageKey);
            }

            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

    }
}
