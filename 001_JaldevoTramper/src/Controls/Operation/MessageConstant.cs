namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the message constants, which are not in the repository: it holds none of their texts; a message is its own name.
    /// </summary>
    public static class MessageConstant
    {
        public const string PORT_DELETE_LADEN_SEQ_REF_MSG = nameof(PORT_DELETE_LADEN_SEQ_REF_MSG);

        public const string PORT_DELETE_BALLAST_SEQ_REF_MSG = nameof(PORT_DELETE_BALLAST_SEQ_REF_MSG);
    }
}
