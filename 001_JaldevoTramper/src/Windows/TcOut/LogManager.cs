namespace Jaldevo.Tramper.Windows.TcOut
{
    public static class LogManager
    {
        /// <summary>
        /// The program's log.
        /// </summary>
        public static Logger GetLogger() => Logger.Current;
    }
}
