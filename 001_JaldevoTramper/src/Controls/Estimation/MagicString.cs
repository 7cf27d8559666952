namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Resource keys of the cell brushes.
    /// </summary>
    internal static class MagicString
    {
        internal const string EditableCellBackground = nameof(EditableCellBackground);

        internal const string UnknowPortBackground = nameof(UnknowPortBackground);
    }
}
