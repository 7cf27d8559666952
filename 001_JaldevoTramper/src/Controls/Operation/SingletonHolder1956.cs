namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1956
    {
        /// <summary>
        /// Tab out of the grid moves the focus out of the control.
        /// </summary>
        internal static void cedh(TimeCharterPortControl control, ref TimeCharterPortControl.KeyDownArgs a) => control.tvTableView.RaiseFocusChanged(a.KeyArgs, control, control.FocusChangedHandler);
    }
}
