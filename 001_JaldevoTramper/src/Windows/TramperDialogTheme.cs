namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The look of the program's message dialogs; the default look.
    /// </summary>
    public class TramperDialogTheme
    {
    }
}
