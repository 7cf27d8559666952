namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The user's purchased plan. The plan server is not rebuilt, so no user has a plan.
    /// </summary>
    public static class AccessManager
    {
        public static bool IsUserPlan() => false;
    }
}
