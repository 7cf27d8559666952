namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A list of phone number editors.
    /// </summary>
    public class PhoneNumberEdit : TextListEdit
    {
    }
}
