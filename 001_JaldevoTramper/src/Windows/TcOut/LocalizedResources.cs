using System.Linq;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The texts of the TC-out record windows. No text table is loaded here, so each text is its
    /// name, followed by its arguments.
    /// </summary>
    public static class LocalizedResources
    {
        public static string Get(string name) => name;

        public static string GetMessage(string name, params object[] args) =>
            args == null || args.Length == 0 ? name : string.Join(" ", new object[] { name }.Concat(args));
    }
}
