namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Where the operation windows take their files from.
    /// </summary>
    public static class Selected
    {
        /// <summary>
        /// Whether the file hub's folders on the file system are used; off unless the program turns it on.
        /// </summary>
        public static bool FileSystem { get; set; }
    }
}
