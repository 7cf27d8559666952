namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the general texts, which are not in the repository: it holds none of their texts; a text is its own name.
    /// </summary>
    public static class GeneralResources
    {
        public const string Day = nameof(Day);
    }
}
