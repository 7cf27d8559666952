using System;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class UIDispatcherExt
    {
        /// <summary>
        /// Runs the handler on the thread of the target's dispatcher.
        /// </summary>
        internal static void Invoke(DispatcherObject target, EventHandler handler) =>
            target.Dispatcher.Invoke(() => handler(target, EventArgs.Empty));
    }
}
