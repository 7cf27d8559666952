/*
 * Builds the localized tooltip text for a port row's consumption setting in a WPF multi-binding.
 * Convert copies four values from the bound port item into instance fields, and GetTooltip then
 * reads them. The consumption option picks a group of three message keys, and SelectMessageKey
 * picks one of those by comparing the ECA distance with the total distance. Because these calls
 * share the fields, SetProperties must run before GetTooltip on each conversion.
 */
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.Monitor;
using static Jaldevo.Tramper.Localization.AppLocalizationManager;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// Measure에 대한 Tooltips Converter.
    /// Tooltips에 표시되는 Vessel Speed, Port Consum&. Eca Consum&. 정보에 활용된다. 
    /// </summary>
    public class PortConsumptionOptionTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// These fields carry the bound item's values from SetProperties to GetTooltip and are not
        /// reset per call, so an item of none of the five handled types leaves the previous item's
        /// values in place.
        /// </summary>
        private PortConsumptionOption? portConsumptionOption;
        private bool isEcaPort;
        private double? ecaDistance;
        private double? totalDistance;

        /// <summary>
        /// XAML에서 C# code로 넘어옴.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the first bound value is read and any further values are ignored; an empty
            // array throws IndexOutOfRangeException.
            SetProperties(values[0]);
            return GetTooltip();
        }

        /// <summary>
        /// XAML에서 SetBinding으로 설정한 Datatype의 portConsumptionOption, isEcaPort, ecaDistance, totalDistance 값 가져오기.
        /// </summary>
        /// <param name="item"> Binding되어 있는 객체. Measure에서는 Voyage, Relet, TC In/Out Item이다.</param>
        private void SetProperties(object item)
        {
            // Each of the five port item types exposes the same four members, so every arm copies
            // them the same way; a null item matches no arm.
            switch (item)
            {
                case VoyagePortItem voyage:
                    portConsumptionOption = voyage.PortConsumptionOption;
                    isEcaPort = voyage.IsEcaPort;
                    ecaDistance = voyage.EcaDistance;
                    totalDistance = voyage.TotalDistance;
                    break;
                case CargoReletPortItem relet:
                    portConsumptionOption = relet.PortConsumptionOption;
                    isEcaPort = relet.IsEcaPort;
                    ecaDistance = relet.EcaDistance;
                    totalDistance = relet.TotalDistance;
                    break;
                case TimeCharterPortItem tcIn:
                    portConsumptionOption = tcIn.PortConsumptionOption;
                    isEcaPort = tcIn.IsEcaPort;
                    ecaDistance = tcIn.EcaDistance;
                    totalDistance = tcIn.TotalDistance;
                    break;
                case TimeCharterOutPortItem tcOut:
                    portConsumptionOption = tcOut.PortConsumptionOption;
                    isEcaPort = tcOut.IsEcaPort;
                    ecaDistance = tcOut.EcaDistance;
                    totalDistance = tcOut.TotalDistance;
                    break;
                case MonitorPortItem monitor:
                    portConsumptionOption = monitor.PortConsumptionOption;
                    isEcaPort = monitor.IsEcaPort;
                    ecaDistance = monitor.EcaDistance;
                    totalDistance = monitor.TotalDistance;
                    break;
            }
        }

        /// <summary>
        /// Tooltips에 표시될 문구 반환.
        /// </summary>
        private string GetTooltip()
        {
            // A null option returns null without any localization lookup.
            if (portConsumptionOption == null)
            {
                return null;
            }

            // Each arm hands SelectMessageKey the normal, part-ECA and all-ECA keys for its
            // option; WORKING_IDLE_WORKING_SEA passes one key three times, so its text does not
            // depend on the distances, and an unlisted option gives a null key.
            var message = portConsumptionOption switch
            {
                PortConsumptionOption.WORKING => isEcaPort ? SelectMessageKey("porting_working_sea_working", "porting_working_sea_eca_working_sea", "porting_eca_working_sea_eca_working_sea") : SelectMessageKey("porting_working_sea_working", "porting_working_sea_eca_working_sea", "porting_eca_working_sea_eca_working_sea"),
                PortConsumptionOption.WORKING_SEA => SelectMessageKey("porting_working_sea_working_sea", "porting_working_sea_eca_working_sea_working_sea", "porting_eca_working_sea_eca_working_sea_working_sea"),
                PortConsumptionOption.WORKING_IDLE => SelectMessageKey("porting_working_sea_working_idle", "porting_working_sea_eca_working_idle", "porting_eca_working_sea_eca_working_idle"),
                PortConsumptionOption.WORKING_IDLE_WORKING_SEA => SelectMessageKey("porting_working_sea_working_idle_working_sea", "porting_working_sea_working_idle_working_sea", "porting_working_sea_working_idle_working_sea"),
                _ => null,
            };

            // The chosen key is looked up in the Tramper/VoyageRevision localization section.
            return GetLocalizationStringIn("Tramper/VoyageRevision", message);
        }

        /// <summary>
        /// ecaDistance와 totalDistance 일치 유무로 GetTooltip() 의 message Key 반환.(SEA를 포함하는 문구일 경우만.)
        /// </summary>
        /// <param name="normalSea"> ECA SEA가 아닐 때 반환할 Key.</param>
        /// <param name="partEcaSea"> PART ECA SEA 구간일 때 반환할 Key.</param>
        /// <param name="allEcaSea"> ALL ECA SEA 구간일 때 반환할 Key.</param>
        private string SelectMessageKey(string normalSea, string partEcaSea, string allEcaSea)
        {
            // The property pattern is false for a null, zero or negative ECA distance, so each of
            // these falls through to the normal key.
            if (ecaDistance is > 0)
            {
                // This is a lifted nullable comparison: 120 against 120 gives the all-ECA key, and
                // 50 against 120 gives the part-ECA key. A null total distance never equals a
                // positive ECA distance, so it also gives the part-ECA key.
                if (ecaDistance == totalDistance)
                {
                    return allEcaSea;
                }

                return partEcaSea;
            }

            return normalSea;
        }

        /// <summary>
        /// IMultiValueConverter.ConvertBack()
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only one-way conversion is supported, so converting back always throws.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Markup.ProvideValue()
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML use the converter directly as a markup extension,
            // with no separate resource.
            return this;
        }
    }
}
