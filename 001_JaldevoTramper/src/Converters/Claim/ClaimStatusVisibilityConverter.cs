/*
 * Turns a claim status into Visible or Collapsed for a given applied status, one way only.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusVisibilityConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// AppliedToHire is visible only when the status is on-hire and not also off-hire.
        /// AppliedOnHire is visible whenever it is off-hire. Everything else is Collapsed, which
        /// also removes the element from layout. Unlike ClaimStatusBooleanConverter, AppliedToHire
        /// fails here when the off-hire check also passes.
        /// </summary>
        private object GetVisibility(object status, OffHireAppliedStatus appliedStatus)
        {
            switch (appliedStatus)
            {
                case OffHireAppliedStatus.AppliedToHire:
                    if (status.IsOnHire() && !status.IsOffHire()) return Visibility.Visible;
                    break;
                case OffHireAppliedStatus.AppliedOnHire:
                    if (status.IsOffHire()) return Visibility.Visible;
                    break;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
