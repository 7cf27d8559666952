namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How often a user has used some of the program's functions.
    /// </summary>
    public class UserLog
    {
        public int CargoReletUpdateCount { get; set; }
    }
}
