/*
 * Puts a new option control into each tab of the dialog when it is initialized; only the display
 * control gets a binding of its own, and the rest are given none.
 */
using System;
using System.Windows.Data;
using Jaldevo.Tramper.Controls.Option;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class OptionDialog
    {
        /// <summary>
        /// Fills each option tab with the option control named after it, once the XAML is loaded.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            tiGeneral.Content = new GeneralOptionControl();
            var displayOptionControl = new DisplayOptionControl();
            // The path is read from the dialog's data context, so the display control works on the
            // DisplayOption part of the user options alone.
            displayOptionControl.SetBinding(DataContextProperty, new Binding("UserOptionData.DisplayOption"));
            tiDisplay.Content = displayOptionControl;
            tiCanal.Content = new CanalOptionControl();
            tiMap.Content = new GlobeOptionControl();
            tiNotice.Content = new NoticeOptionControl();
            tiPersonalInformation.Content = new PersonalOptionControl();
            tiSystem.Content = new SystemOptionControl();
        }
    }
}
