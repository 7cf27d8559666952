namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The program's sentences. No sentence table is loaded here, so each text is its name.
    /// </summary>
    public static class Sentences
    {
        public static string TimeSheetReadyExceptionHandling => nameof(TimeSheetReadyExceptionHandling) + " {0}";
    }
}
