/*
 * Turns HireSoaOutputType values into display text and lets XAML use this converter directly as a
 * markup extension. GetTypeName uses shared constants for the plain claim and invoice cases. It
 * uses SoaConst claim-type names for the claim kinds that map to a claim type. Any other value
 * falls back to the enum name.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaOutputTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        public static string GetTypeName(HireSoaOutputType type)
        {
            switch (type)
            {
                case HireSoaOutputType.ClaimByChEstimate:
                    return Windows.Cp.CpConstant.CP_CLAIM;
                case HireSoaOutputType.ClaimByMeasuredQuantity:
                    // Shows the enum member name in upper case rather than a constant.
                    return type.ToString().ToUpper();
                case HireSoaOutputType.HireInvoice:
                    return Windows.Cp.CpConstant.CP_INVOICE;
                case HireSoaOutputType.WithoutPriceClaim:
                case HireSoaOutputType.DemurrageDispatchClaim:
                case HireSoaOutputType.EarlyFreedomClaim:
                    // The nullable claim type from OutputType2ClaimType falls back to the claim
                    // type's default value when no mapping exists.
                    return ViewModel.Balancing.Soa.SoaConst.GetClaimTypeName(ViewModel.Balancing.Soa.SoaConst.OutputType2ClaimType(type) ?? default);
                case HireSoaOutputType.FinalSoa:
                case HireSoaOutputType.FinalSoaWithLid:
                // Both final SOA kinds and any unlisted value show their enum name unchanged.
                default:
                    return type.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion works one way only, so two-way bindings through this converter fail on
            // write-back.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets XAML use the converter inline without declaring it as a
            // resource.
            return this;
        }
    }
}
