using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Gets the displayed text representation from a <see cref="SoaCorrectionType"/> value
    /// </summary>
    public partial class SoaCorrectionTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        #region Methods
        /// <summary>
        /// Convert SOA correction type enum to display value
        /// </summary>
        /// <param name="type">SOA correction type</param>
        /// <returns>Display name of SOA correction type</returns>
        public static string GetTypeName(SoaCorrectionType type)
        {
            // Only Addcom and Cop get spelled-out names. Every other value shows its enum member
            // name, so renaming an enum member changes the visible text.
            switch (type)
            {
                case SoaCorrectionType.Addcom:
                    return "Address Commission";
                case SoaCorrectionType.Cop:
                    return "Charter+Off-hire";
                default:
                    return type.ToString();
            }
        }
        #endregion

        #region IValueConverter
        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
