
/*
 * One LogProxy is created with the type and shared by every caller.
 */
namespace Jaldevo.Tramper.Windows
{
    public static class ProxyManager
    {
        public static LogProxy LogProxy { get; } = new LogProxy();
    }
}
