namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Titles and texts of the program dialogs. No text table is loaded here, so each text is its name.
    /// </summary>
    public static class TramperDialogResource
    {
        public static string EnableExperienceVersionReport => nameof(EnableExperienceVersionReport);

        public static string ExperienceVersionEnableSuccessDesc => nameof(ExperienceVersionEnableSuccessDesc);
    }
}
