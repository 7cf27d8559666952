/*
 * Turns a DevExpress tab selection-changing event into the SpeedType of the tab being left, by
 * casting its old index; index 0 becomes the SpeedType with value 0.
 */
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Vessel
{
    public class SpeedTypeChangingEventArgsConverter : EventArgsConverterBase<TabControlSelectionChangingEventArgs>
    {
        protected override object Convert(object sender, TabControlSelectionChangingEventArgs args)
        {
            return (SpeedType)args.OldSelectedIndex;
        }
    }
}
