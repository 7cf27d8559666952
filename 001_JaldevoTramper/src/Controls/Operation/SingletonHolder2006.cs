namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2006
    {
        /// <summary>
        /// Sets the focused cell of the control's grid to <paramref name="value" />.
        /// </summary>
        internal static void cedr(TimeCharterPortControl control, object value) => control.gcGridControl.SetCellValue(control.tvTableView.FocusedRowHandle, control.gcGridControl.CurrentColumn, value);
    }
}
