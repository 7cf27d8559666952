namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The settings common to the user's windows.
    /// </summary>
    public class CommonSetting
    {
        public static CommonSetting Current { get; } = new CommonSetting();

        /// <summary>
        /// Whether the CII figures are worked out and shown.
        /// </summary>
        public bool IsCiiEnabled { get; set; }
    }
}
