/*
 * Declares a multi-value converter that keeps a DevExpress GridControl in the grid field and
 * returns itself from ProvideValue for inline XAML use.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class PortFocusedIndexConverter : MarkupExtension, IMultiValueConverter
    {
        private GridControl grid;

        #region MarkupExtension

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
