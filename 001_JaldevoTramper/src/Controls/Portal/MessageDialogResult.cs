namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The button the user closed a message with.
    /// </summary>
    public enum MessageDialogResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No,
    }
}
