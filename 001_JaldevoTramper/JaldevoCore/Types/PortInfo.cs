namespace Jaldevo.Types
{
    /// <summary>
    /// A port as the port list holds it.
    /// </summary>
    public class PortInfo
    {
        public string PortCd { get; set; }
    }
}
