namespace Jaldevo.App.Controls
{
    /// <summary>
    /// What a dialog button does.
    /// </summary>
    public enum DialogButtonAction
    {
        Ok,
        Close,
    }
}
