namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the texts of the port view models, which are not in the repository: it holds none of their texts; a text is its own name.
    /// </summary>
    public static class PortControlViewModelResource
    {
        public const string CannotNariaiPortChangeInCargoReletPortItem = nameof(CannotNariaiPortChangeInCargoReletPortItem);

        public const string NotAllowedFareValueChange = nameof(NotAllowedFareValueChange);

        public const string NotAllowedFareFuelValueChange = nameof(NotAllowedFareFuelValueChange);
    }
}
