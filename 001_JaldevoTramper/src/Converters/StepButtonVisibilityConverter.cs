/*
 * Hides or shows a step button by comparing four bound values: the sheet the button belongs to,
 * the workbook, the workbook's current step and the step the button stands for. The button is
 * visible only on the workbook's selected sheet, and only when the two steps match.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class StepButtonVisibilityConverter : MarkupExtension, IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            ISheetVM sheet = values[0] as ISheetVM;

            // Any missing or mistyped value collapses the button rather than throwing. The sheet
            // is matched by reference, so an equal but different sheet object does not count.
            if (sheet == null || !(values[1] is WorkbookVM workbook) || !(values[2] is StepType selectedStep) || !(values[3] is StepType desiredStep)) {
                return Visibility.Collapsed;
            }

            return ReferenceEquals(workbook.SelectedSheet, sheet) && selectedStep == desiredStep ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
