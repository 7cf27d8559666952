/*
 * Partial converter that is its own markup extension; ProvideValue returns this instance, so a
 * LumpsumIndex set in XAML stays on the converter that is used.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {

    public partial class LumpsumToTabControlIndexConverter : MarkupExtension, IValueConverter {

        public int LumpsumIndex { get; set; }

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
