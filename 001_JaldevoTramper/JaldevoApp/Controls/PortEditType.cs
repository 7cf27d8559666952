namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Which kind of port a <see cref="PortEdit" /> edits.
    /// </summary>
    public enum PortEditType
    {
        None,
        LoadPort,
        DischargePort,
    }
}
