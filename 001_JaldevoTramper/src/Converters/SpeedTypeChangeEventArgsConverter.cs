/*
 * Turns a DevExpress tab selection-changing event into a SpeedType by casting the new tab index,
 * so the tab order must match the enum's values.
 */
using System;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters {
    public class SpeedTypeChangeEventArgsConverter : EventArgsConverterBase<TabControlSelectionChangingEventArgs> {

        protected override object Convert(object sender, TabControlSelectionChangingEventArgs args) {
            return (SpeedType)args.NewSelectedIndex;
        }
    }
}
