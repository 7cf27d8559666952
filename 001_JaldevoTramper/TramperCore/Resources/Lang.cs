namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Messages of the language table. No table is loaded here, so each text is its name.
    /// </summary>
    public static class Lang
    {
        public static string msgBalancingPrevLoadingPortIsEmpty => nameof(msgBalancingPrevLoadingPortIsEmpty);
    }
}
