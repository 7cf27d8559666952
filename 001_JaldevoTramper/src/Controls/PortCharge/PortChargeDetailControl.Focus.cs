namespace Jaldevo.Tramper.Controls.PortCharge
{
    public partial class PortChargeDetailControl
    {
        /// <summary>
        /// Moves the focus to the charges, for the entry a check found missing.
        /// </summary>
        public void FocusGlPrompt() => Focus();

        /// <summary>
        /// Moves the focus to the charges, for the cargo unit a check found missing.
        /// </summary>
        public void FocusCargoUnitType() => Focus();
    }
}
