namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// Stand-in for the texts the vessel import shows: the texts are not in the repository, so each
    /// text is named by its key.
    /// </summary>
    public static class AppResources
    {
        public const string ImportFileDialogTitle = nameof(ImportFileDialogTitle);

        public const string ImportResultSummary = nameof(ImportResultSummary);

        public const string ImportResultCancelPlaceholder = nameof(ImportResultCancelPlaceholder);

        public const string ImportCanceled = nameof(ImportCanceled);

        public const string ImportResultFailedVessel = nameof(ImportResultFailedVessel);

        public const string ImportResultFailedFile = nameof(ImportResultFailedFile);

        public const string ImportResultCompleted = nameof(ImportResultCompleted);
    }
}
