using System;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2246
    {
        /// <summary>
        /// Delete on the port cell deletes the port.
        /// </summary>
        internal static void cefn(TimeCharterPortControl control, object sender, KeyEventArgs e) => control.DeletePort(sender, e);
    }
}
