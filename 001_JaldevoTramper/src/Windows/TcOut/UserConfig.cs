namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The user's settings of the simulators.
    /// </summary>
    public class UserConfig
    {
        public static UserConfig Current { get; } = new UserConfig();

        /// <summary>
        /// Whether the CII rating is shown.
        /// </summary>
        public bool ShowCii { get; set; } = true;
    }
}
