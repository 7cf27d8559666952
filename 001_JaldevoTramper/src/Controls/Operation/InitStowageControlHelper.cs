namespace Jaldevo.Tramper.Controls.Operation
{
    public static class InitStowageControlHelper
    {
        /// <summary>
        /// Puts the focus in the cargo grid; <paramref name="initFocus" /> starts it at the first cell.
        /// </summary>
        public static void FocusCargoGrid(VoyageCargoControl cargoControl, bool initFocus) => cargoControl.SetFocus(initFocus);
    }
}
