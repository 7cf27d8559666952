namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A list of text editors, each with a kind picked from a combo box.
    /// </summary>
    public class ComboBoxTextListEdit : TextListEdit
    {
    }
}
