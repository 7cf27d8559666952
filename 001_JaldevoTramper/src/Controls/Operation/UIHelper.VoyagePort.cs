namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The members of UIHelper that take VoyagePortControl; they come in with the control (start cycle).
    /// </summary>
    public static partial class UIHelper
    {
        /// <summary>
        /// After a port is removed, the port grid of <paramref name="control" /> is read again, so the next port's actions follow it.
        /// </summary>
        public static void ResetNextPortActions(VoyagePortControl control) => control.Refresh();
    }
}
