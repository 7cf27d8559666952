namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// Stand-in for the message texts of the vessel dialogs: the texts are not in the repository, so
    /// each text is named by its key.
    /// </summary>
    public static class MessageLoadGroupKey
    {
        public const string NoSelectedHullHangerVessel = nameof(NoSelectedHullHangerVessel);
    }
}
