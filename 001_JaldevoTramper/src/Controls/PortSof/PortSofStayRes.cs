namespace Jaldevo.Tramper.Controls.PortSof
{
    /// <summary>
    /// Resource keys of the port-stay messages.
    /// </summary>
    public static class PortSofStayRes
    {
        public static string PSI00014 => nameof(PSI00014);
    }
}
