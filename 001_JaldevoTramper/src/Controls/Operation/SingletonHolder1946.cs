namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1946
    {
        /// <summary>
        /// Keys that leave the grid move the focus out of the control.
        /// </summary>
        internal static void cedf(TimeCharterPortControl control, ref TimeCharterPortControl.KeyDownArgs a) => control.tvTableView.RaiseFocusChanged(a.KeyArgs, control, control.FocusChangedHandler);
    }
}
