namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// Stand-in for the bunker windows' messages, which are not in the repository: a message is named by its key.
    /// </summary>
    public static class Strings
    {
        public static string MSG_ITEM_FIND_FAIL => nameof(MSG_ITEM_FIND_FAIL);
    }
}
