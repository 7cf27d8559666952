namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The functions the signed-in user's licence grants. Nothing grants them here: the CII
    /// position view and vessel management stay off, and CII counts as a trial.
    /// </summary>
    public static class UserFeature
    {
        public static bool HasViewCiiPosition => false;

        public static bool IsCiiTrial => true;

        public static bool HasVesselManagement => false;
    }
}
