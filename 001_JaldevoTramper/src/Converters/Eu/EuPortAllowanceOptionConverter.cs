/*
 * Maps a port row to an icon and a label that classify the port for EU allowance display. Convert
 * takes the image or the text from the same pair, depending on whether the binding target wants an
 * ImageSource. GetResult picks the pair: an explicit PortAllowanceOption on the row wins, and
 * otherwise the row's allowance and EU flags are checked in a fixed priority. The four pairs are
 * static and built once, so every binding shares the same ImageSource instances. Conversion is
 * one-way.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Eu;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Eu
{
    /// <summary>
    /// PortAllowanceOptionからEU/EU外を翻訳する
    /// </summary>
    public class EuPortAllowanceOptionConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Fallback pair, also returned for any value that is neither an EuPortItem nor an
        /// EuEtsPortItem.
        /// </summary>
        private static readonly (ImageSource image, string text) normalPort = (
            ImageHelper.CreateImageSource(
                new Uri("Images/dot_aircraft.png", UriKind.Relative),
                useLayoutRounding: true,
                snapsToDevicePixels: true),
            Constants.EtsStringRes.EuExcludePort);

        private static readonly (ImageSource image, string text) euPort = (
            ImageHelper.CreateImageSource(
                new Uri("Images/lv_3.png", UriKind.Relative),
                useLayoutRounding: true,
                snapsToDevicePixels: true),
            Constants.EtsStringRes.Eu);

        private static readonly (ImageSource image, string text) euOutermostPort = (
            ImageHelper.CreateImageSource(
                new Uri("Images/lv_4.png", UriKind.Relative),
                useLayoutRounding: true,
                snapsToDevicePixels: true),
            Constants.EtsStringRes.EuOutmost);

        private static readonly (ImageSource image, string text) passingPort = (
            ImageHelper.CreateImageSource(
                new Uri("Images/dot_arrow.png", UriKind.Relative),
                useLayoutRounding: true,
                snapsToDevicePixels: true),
            Constants.EtsStringRes.Pays);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any target type other than ImageSource, including object, receives the text of the
            // pair.
            return targetType == typeof(ImageSource)
                ? GetResult(value).image
                : GetResult(value).text;
        }

        /// <summary>
        /// Both row types are read through the same members; each case copies them into locals for
        /// the option and flag checks below.
        /// </summary>
        private (ImageSource image, string text) GetResult(object value)
        {
            PortAllowanceOption option;
            bool isNeedEuAllowanceCalc;
            bool isEu;
            bool isEuTerritory;

            switch (value)
            {
                case EuPortItem euportItem:
                    option = euportItem.GetPortAllowanceOption();
                    isNeedEuAllowanceCalc = euportItem.IsAllowanceCalculationTarget;
                    isEu = euportItem.IsEu;
                    isEuTerritory = euportItem.IsEuTerritory;
                    break;

                case EuEtsPortItem euportItem:
                    option = euportItem.GetPortAllowanceOption();
                    isNeedEuAllowanceCalc = euportItem.IsAllowanceCalculationTarget;
                    isEu = euportItem.IsEu;
                    isEuTerritory = euportItem.IsEuTerritory;
                    break;
                default:
                    // Null and any other type end here, before any option or flag is read.
                    return normalPort;
            }

            // Any option value other than these three falls through to the flag checks below.
            switch (option)
            {
                case PortAllowanceOption.NEITHER_PORT:
                    return normalPort;
                case PortAllowanceOption.EU_PORT:
                    return euPort;
                case PortAllowanceOption.PASSING_PORT:
                    return passingPort;
            }

            // Order matters here. An allowance calculation target shows as passing even if it is
            // also EU or in EU territory, and territory outranks plain EU. For example, IsEu true
            // with IsEuTerritory true gives the outermost pair.
            if (isNeedEuAllowanceCalc)
            {
                return passingPort;
            }

            if (isEuTerritory)
            {
                return euOutermostPort;
            }

            if (isEu)
            {
                return euPort;
            }

            // No flag set means a port outside the EU.
            return normalPort;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
