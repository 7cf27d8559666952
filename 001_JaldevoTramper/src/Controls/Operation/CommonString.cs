namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the common texts, which are not in the repository: it holds none of their texts; a text is its own name.
    /// </summary>
    public static class CommonString
    {
        public const string InputQuantity = nameof(InputQuantity);
    }
}
