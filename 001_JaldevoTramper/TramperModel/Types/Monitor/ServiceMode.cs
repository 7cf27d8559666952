/*
 * Service mode identified by its short code text alone.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class ServiceMode
    {
        public string ShortCode { get; set; }
    }
}
