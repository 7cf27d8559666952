/*
 * Acts as both a XAML markup extension and a one-way value converter: ProvideValue hands back the
 * instance itself so it can be used inline, and ConvertBack throws. GetCopyFromType pairs each
 * charter party type with its counterpart.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimListCopyFromButtonConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// Time charter maps to voyage charter and voyage charter to time charter; any other value
        /// gives null.
        /// </summary>
        internal static CharterPartyType? GetCopyFromType(CharterPartyType type)
        {
            switch (type)
            {
                case CharterPartyType.TimeCharter:
                    return CharterPartyType.VoyageCharter;

                case CharterPartyType.VoyageCharter:
                    return CharterPartyType.TimeCharter;

                default:
                    return null;
            }
        }
    }
}
