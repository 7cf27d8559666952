using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class LoadableQuantityCalculatorWindow
    {
        /// <summary>
        /// Raised when the calculator closes with OK.
        /// </summary>
        public event Action Applied;

        /// <summary>
        /// The calculator for a copy of the quantity. It is shown as a dialog once its opener has
        /// returned, so that the opener can listen to <see cref="Applied" /> first.
        /// </summary>
        public static LoadableQuantityCalculatorWindow Create(LoadableQuantity loadableQuantity, VesselData vessel, WindowPosition windowPosition)
        {
            var dialog = new LoadableQuantityCalculatorWindow(loadableQuantity, vessel, windowPosition);
            dialog.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (dialog.ShowDialog() == true)
                    dialog.Applied?.Invoke();
            }));
            return dialog;
        }
    }
}
