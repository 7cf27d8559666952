using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Stand-in for the program's hidden resource texts. It holds none of them: each number
    /// resolves to the number itself, written as text, followed by the values given for it.
    /// </summary>
    public static class Strings
    {
        public static string GetString(int index, params object[] args)
        {
            var text = index.ToString(CultureInfo.InvariantCulture);
            return args == null || args.Length == 0 ? text : string.Join(" ", new[] { text }.Concat(args.Select(a => a?.ToString())));
        }

        // Resource keys that the XAML looks up (the key is the member's name; the text stays hidden).
        public static readonly string MENU_WINDOW_SCALE = nameof(MENU_WINDOW_SCALE);
        public static readonly string MENU_BUNKER = nameof(MENU_BUNKER);
        public static readonly string MENU_MSG_PRINT = nameof(MENU_MSG_PRINT);
        public static readonly string SAVE = nameof(SAVE);
        public static readonly string OK = nameof(OK);
        public static readonly string CANCEL = nameof(CANCEL);
        public static readonly string TC_MSG_LUMPSUM = nameof(TC_MSG_LUMPSUM);
        public static readonly string TC_MSG_ROUTING = nameof(TC_MSG_ROUTING);

        public static readonly string TC_ADD_PORT_CONFIRM = nameof(TC_ADD_PORT_CONFIRM);
        public static readonly string SEA_ROUTE_NOT_FOUND = nameof(SEA_ROUTE_NOT_FOUND);
        public static readonly string SEA_ROUTE_INVALID_POINT = nameof(SEA_ROUTE_INVALID_POINT);
        public static readonly string SEA_ROUTE_APPLIED = nameof(SEA_ROUTE_APPLIED);
        public static readonly string ERROR_COULD_NOT_DELETE_REMOVE_FILE = nameof(ERROR_COULD_NOT_DELETE_REMOVE_FILE);
        public static readonly string SyncPortCargo = nameof(SyncPortCargo);

        /// <summary>
        /// Looks the resource texts up by name; as a stand-in it holds none, so a name gives itself.
        /// </summary>
        public static StringsResourceManager ResourceManager { get; } = new StringsResourceManager();
    }
}
