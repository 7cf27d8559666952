/*
 * Event-args converter for DevExpress MVVM event bindings. An IndexMovedEventArgs becomes a Tuple
 * of its old and new index to use as the command parameter, and any other args return
 * Binding.DoNothing.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Mvvm.UI;

namespace Jaldevo.Tramper.Converters {

    public class RowMoveEventArgsConverter : MarkupExtension, IEventArgsConverter {

        #region IEventArgsConverter 成员

        public object Convert(object sender, object args) {
            var movedEventArgs = args as IndexMovedEventArgs;
            if (movedEventArgs != null)
                return Tuple.Create(movedEventArgs.OldIndex, movedEventArgs.NewIndex);
            return Binding.DoNothing;
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
