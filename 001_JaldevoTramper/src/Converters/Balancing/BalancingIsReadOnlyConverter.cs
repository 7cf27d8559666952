/*
 * Turns a balancing's read-only state into whatever the bound target needs: a Visibility, an
 * explanatory message, or the bool itself. The static GetReadOnlyMessage picks the message from
 * how the workbook was opened and the balancing status.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Determines whether a balancing is editable or not
    /// </summary>
    public partial class BalancingIsReadOnlyConverter : MarkupExtension, IMultiValueConverter
    {
        #region IMultiValueConverter
        /// <summary>
        /// Converts to readonly flag or visibility based on specified target type
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // When the values give no bool, Binding.DoNothing leaves the target at its current
            // value rather than pushing a default.
            if (IsReadOnly(this, values) is bool isReadOnly)
            {
                // Visibility targets show the bound element only while editing is blocked.
                if (targetType == typeof(Visibility))
                {
                    return isReadOnly ? Visibility.Visible : Visibility.Collapsed;
                }

                if (targetType == typeof(string))
                {
                    // The message is produced whether or not the state is read-only, so an
                    // editable balancing can still get text such as the open-status message.
                    return GetReadOnlyMessage(this, values);
                }

                return isReadOnly;
            }
            return Binding.DoNothing;
        }

        public static string GetReadOnlyMessage(BalancingStatus status, WorkbookOpenDescription description)
        {
            // For newly opened workbooks the reason code alone decides the text: 14 reports all
            // fields editable, 54 reports a pending edit request, and any other code reports all
            // fields read-only.
            if (description.GetWorkbookOpenType() == WorkbookOpenType.New)
            {
                switch (description.GetReasonCode())
                {
                    case 14:
                        return "All fields are editable.";

                    case 54:
                        // Falls back to a generic phrase when no requester is recorded, so a blank
                        // name gives "Request to edit is pending and the fields are read-only by
                        // another user."
                        var text = string.IsNullOrWhiteSpace(description.GetRequestedBy())
                            ? "by another user."
                            : $"by {description.GetRequestedBy()}.";
                        return $"Request to edit is pending and the fields are read-only {text}";

                    default:
                        return "All fields are read-only.";
                }
            }
            else
            {
                // Other open types only produce text for an open balancing; any other status falls
                // through to null, which shows no message.
                if (status == BalancingStatus.Open)
                {
                    return "Your fields are editable. You may save the balancing.";
                }
            }

            return null;
        }

        /// <inheritdoc/>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
