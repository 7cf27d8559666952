namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The log of the program's server communication. The servers are not rebuilt, so there is no
    /// communication to log.
    /// </summary>
    public static class Communicator
    {
        public static void StartCommunicationLog(object config)
        {
        }
    }
}
