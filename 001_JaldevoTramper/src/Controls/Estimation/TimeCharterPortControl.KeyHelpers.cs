using System.Collections.Generic;
using System.Windows.Input;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterPortControl
    {
        internal static class ControlContextProvider
        {
            internal static IEnumerable<TimeCharterPortItem> cgpb(TimeCharterPortControl control) => control.PortItems;
        }

        internal static class PortItemResolver
        {
            internal static TimeCharterPortItem cgpj(TimeCharterPortControl control) => control.gcGridControl.CurrentItem as TimeCharterPortItem;
        }

        internal static class KeyDownHandlers
        {
            /// <summary>
            /// The delete key on the port column deletes the port.
            /// </summary>
            internal static void cgsh(TimeCharterPortControl control, object sender, KeyEventArgs e) => control.PortEdit_PortDeleting(sender, e);
        }

        internal static class OwnerStateUpdater
        {
            /// <summary>
            /// Sets the focused cell to the value.
            /// </summary>
            internal static void cgqx(TimeCharterPortControl control, object value) =>
                control.gcGridControl.SetCellValue(control.tvTableView.FocusedRowHandle, control.gcGridControl.CurrentColumn, value);
        }

        internal static class EditorLauncher
        {
            internal static void cgsj(KeyHandlerState state) => state.Owner.tvTableView.ShowEditor();
        }

        internal static class EditorCloser2
        {
            internal static void cgsf(KeyHandlerState state) => state.Owner.CloseEditor();
        }
    }
}
