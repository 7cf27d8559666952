using System;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterPortControl
    {
        /// <summary>
        /// A port cell asks for a new location: the selector opens over this window unless the row
        /// is locked or the sheet read only, and the port chosen goes through the port change.
        /// </summary>
        private void GridControlForPortSelectDataTemplate_OnNewLocationOpening(object sender, NewLocationOpeningEventArgs e)
        {
            if (ViewModel == null || ViewModel.IsReadOnly || !(e.Row is TimeCharterPortItem item) || item.IsLocked || e.LocationSelectorWindow == null)
                return;
            var window = (Window)Activator.CreateInstance(e.LocationSelectorWindow);
            window.SetOwnerKeepingPosition(Window.GetWindow(this));
            if (window.ShowDialog() == true && window is FindPortDialog dialog && dialog.SelectedPort != null)
            {
                // The row of the button is the port that the port change goes to.
                ViewModel.FocusedPort = item;
                ProcessPortChanging(item.Port, dialog.SelectedPort);
            }
        }

        /// <summary>
        /// A click on a row's port order opens its routing points.
        /// </summary>
        private void PortOrderControl_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e) => BtnRoutingPoint_Click(sender, e);
    }
}
