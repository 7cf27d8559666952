namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The icon of a message box of the operation workbook window.
    /// </summary>
    public enum MessageBoxIcon
    {
        Info,
    }
}
