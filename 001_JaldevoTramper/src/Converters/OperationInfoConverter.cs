/*
 * Builds a one-line text summary of an OperationWorkbook. It joins an optional prefix made from
 * the current CurrentNffo port name, the vessel name, the navigated-day text and the vessel's
 * major speed-consumption text over all voyages. Any value that is not a workbook yields an empty
 * string.
 */
using DevExpress.Mvvm.Native;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {
    public class OperationInfoConverter : MarkupExtension, IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            OperationWorkbook sheet = value as OperationWorkbook;
            if (sheet == null)
                return string.Empty;
            // With no CurrentNffo this stays null, and string.Concat treats null entries as empty,
            // so the text then begins at the vessel name.
            string currentnavigation = sheet.CurrentNffo == null? null :
                sheet.CurrentNffo.GYardName + "港口未清";
            string EntryString = sheet.Vessel.GetMajorEntrySpeedConsumptionString(StatisticsPeriodType.AllVoyages);
            return string.Concat(new string[] { currentnavigation, sheet.VesselName, "油耗计算书", sheet.GetNavigatedDayString(), "油耗计算书", EntryString });
        }

        #region IValueConverter 成员

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
