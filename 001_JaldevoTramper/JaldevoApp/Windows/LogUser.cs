namespace Jaldevo.App.Windows
{
    /// <summary>
    /// The user whose use of the program is logged, with the sequence number of the windows opened.
    /// </summary>
    public class LogUser
    {
        public int SubSeq { get; set; }
    }
}
