namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the string definitions, which are not in the repository: it holds none of their texts; a text is its own name.
    /// </summary>
    public static class StringDef
    {
        public const string WhiteDot = nameof(WhiteDot);
    }
}
