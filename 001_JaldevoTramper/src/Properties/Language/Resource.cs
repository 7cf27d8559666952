namespace Jaldevo.Tramper.Properties.Language
{
    /// <summary>
    /// Stand-in for the program's language texts, which are not in the repository: each text is
    /// named by its key.
    /// </summary>
    internal static class Resource
    {
        public static string QuestionEmissionClear => nameof(QuestionEmissionClear);

        public static string ErrorEmissionAppend => nameof(ErrorEmissionAppend);

        public static string ErrorEmissionInsert => nameof(ErrorEmissionInsert);
    }
}
