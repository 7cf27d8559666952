/*
 * Turns a claim status into a boolean for a given applied status, and only converts one way
 * because ConvertBack throws.
 */
using System;
using System.Windows.Data;
using Jaldevo.Tramper.Types;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimStatusBooleanConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// AppliedToHire gives true when status.IsOnHire(), and AppliedOnHire gives true when
        /// status.IsOffHire(). Any other applied status, or a failed check, gives false. The result
        /// is a boxed bool.
        /// </summary>
        private object IsEqualStatus(object status, OffHireAppliedStatus appliedStatus)
        {
            switch (appliedStatus)
            {
                case OffHireAppliedStatus.AppliedToHire:
                    if (status.IsOnHire()) return true;
                    break;
                case OffHireAppliedStatus.AppliedOnHire:
                    if (status.IsOffHire()) return true;
                    break;
            }

            return false;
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
