/*
 * Turns a nullable read-only decision into whatever type the bound property needs: a Visibility, a
 * message string or a bool. It builds the explanatory message from how the workbook was opened and
 * from the current balancing step.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class InvoiceIsReadOnlyConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var isReadOnly = IsReadOnly(values);

            // When no decision can be made, the target property keeps its current value rather
            // than being forced to visible or editable.
            if (isReadOnly is null)
                return Binding.DoNothing;

            if (targetType == typeof(Visibility))
                return isReadOnly.Value ? Visibility.Visible : Visibility.Collapsed;


            // String targets get their text from the overload that takes the raw binding values,
            // not from the flag.
            if (targetType == typeof(string))
                return GetReadOnlyMessage(values);

            return isReadOnly.Value;
        }


        /// <summary>
        /// The open type takes priority over the step. Any type other than NONE returns its own
        /// text. Only NONE looks at the step, and any step except Manager2 then gives null, which
        /// means no message.
        /// </summary>
        public static string GetReadOnlyMessage(BalancingStep step, WorkbookOpenDescription description)
        {
            if(description.Type != WorkbookOpenType.NONE)
            {
                if (description.Type == WorkbookOpenType.Attachment)
                    return "There is no authority to edit because it is an attachment.";
                else if (description.Type == WorkbookOpenType.PreviewReadOnly)
                {
                    // For example, BalancingId "B7" gives "B7 Balancing has been closed.", while a
                    // blank id falls back to naming the Bunker Cost Workbook.
                    string whatsClosed = string.IsNullOrWhiteSpace(description.BalancingId) ? "Bunker Cost Workbook" : $"{description.BalancingId} Balancing";

                    return $"{whatsClosed} has been closed.\r\nFor correction, please contact your administrator.";
                }
                else
                {
                    return "There is no authority to edit.";
                }

            }
            else
            {
                if (step == BalancingStep.Manager2)
                    return "This invoice already approved, cannot be modified.";

                return null;
            }
        }

        #region ConvertBack
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Markup extension
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
