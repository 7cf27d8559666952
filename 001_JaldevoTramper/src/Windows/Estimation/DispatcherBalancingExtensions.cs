using System;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class DispatcherBalancingExtensions
    {
        /// <summary>
        /// Lets the dispatcher finish its pending layout and rendering work before the caller goes
        /// on.
        /// </summary>
        internal static void InvokeBalancing(this Dispatcher dispatcher) => dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
    }
}
