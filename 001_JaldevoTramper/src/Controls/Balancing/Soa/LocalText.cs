namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The keys of the localized texts the statement controls show; each key is its own name.
    /// </summary>
    public static class LocalText
    {
        public const string P6C1C1_General_TheOperationIsNotLinked_Message = nameof(P6C1C1_General_TheOperationIsNotLinked_Message);
    }
}
