using System;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1806
    {
        /// <summary>
        /// Raises <paramref name="handler" /> for the control with the key's arguments.
        /// </summary>
        internal static void cecd(TimeCharterPortControl control, EventHandler handler, KeyEventArgs e) => handler?.Invoke(control, e);
    }
}
