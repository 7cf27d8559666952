namespace Jaldevo.Tramper.Controls.PortSof
{
    /// <summary>
    /// Resource keys of the weather messages.
    /// </summary>
    public static class PortSofWindCondRes
    {
        public static string PSI00005 => nameof(PSI00005);
    }
}
