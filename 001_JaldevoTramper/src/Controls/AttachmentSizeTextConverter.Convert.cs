using System;
using System.Globalization;

namespace Jaldevo.Tramper.Controls {
    public partial class AttachmentSizeTextConverter {

        /// <summary>
        /// A size in bytes shown as text; anything else shows nothing.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            switch (value) {
                case long size:
                    return GetSizeText(size);
                case int size:
                    return GetSizeText(size);
                default:
                    return null;
            }
        }
    }
}
