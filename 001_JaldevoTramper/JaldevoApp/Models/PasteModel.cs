namespace Jaldevo.App.Models
{
    /// <summary>
    /// What a message sent for pasting asks for.
    /// </summary>
    public enum PasteModel
    {
        DISTANCE_TO_POINT,
    }
}
