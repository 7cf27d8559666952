/*
 * Private wrappers that pass the discharging-port tree view, or this control with a true/false
 * flag, to static helper methods.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public partial class FreightSoaEditControl
    {
        private void ResetDischargingPort() => GridViewHelper.bdli(this.tvContractDischargingPort);

        private void DisableKeyboardNavigation() => InteractionHelper.cjnc(this, false);

        private void EnableKeyboardNavigation() => InteractionHelper.cjnc(this, true);
    }
}
