/*
 * Builds display names for bunker supply types from two localized parts, an area and a use.
 * ConvertBunkerName puts the area in parentheses before the use. ConvertBack hands the value back
 * unchanged, and ProvideValue keeps the converter usable inline in XAML.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class BunkerTypeConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        /// <summary>
        /// For Departure_InPort this gives "(" plus the ATSEA name plus ") " plus the port-stay
        /// title. A type that neither switch lists gives "() ".
        /// </summary>
        public static string ConvertBunkerName(BunkerSupplyType type) =>
            $"({BunkerTypeConverter.ConvertBunkerAreaName(type)}) {BunkerTypeConverter.ConvertBunkerUseName(type)}";

        public static string ConvertBunkerAreaName(BunkerSupplyType type)
        {
            // The area follows only arrival versus departure: both arrival types map to INPORT and
            // both departure types to ATSEA, whatever the in-port or at-sea suffix.
            switch (type)
            {
                case BunkerSupplyType.Arrival_InPort:
                case BunkerSupplyType.Arrival_AtSea:
                    return WorkspacePortLocationTypes.INPORT.Name();
                case BunkerSupplyType.Departure_InPort:
                case BunkerSupplyType.Departure_AtSea:
                    return WorkspacePortLocationTypes.ATSEA.Name();
                default:
                    return string.Empty;
            }
        }
        public static string ConvertBunkerUseName(BunkerSupplyType type)
        {
            // The use follows the in-port or at-sea suffix instead, so the two methods split each
            // type along different halves of its name.
            switch (type)
            {
                case BunkerSupplyType.Arrival_InPort:
                case BunkerSupplyType.Departure_InPort:
                    return TypeConverter.GetPortStayTitle();
                case BunkerSupplyType.Arrival_AtSea:
                case BunkerSupplyType.Departure_AtSea:
                    return TypeConverter.GetSeaPassageTitle();
                default:
                    return string.Empty;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
