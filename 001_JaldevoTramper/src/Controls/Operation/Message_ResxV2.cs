namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the message resources, which are not in the repository: it holds none of their texts; a message is its own name.
    /// </summary>
    public static class Message_ResxV2
    {
        public const string TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_PRICE_WARNING = nameof(TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_PRICE_WARNING);

        public const string TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_CONSUMPTION_WARNING = nameof(TRAMPER_OPERATION_VOYAGE_MESSAGE_MODIFY_BUNKER_CONSUMPTION_WARNING);
    }
}
