namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Texts of the dialogs. No text table is loaded here, so each text is its name.
    /// </summary>
    public class ResReader
    {
        public static ResReader Instance { get; } = new ResReader();

        public string Tramper_CloseButton => nameof(Tramper_CloseButton);
    }
}
