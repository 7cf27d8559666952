using System;

namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Stand-in for the program's resource texts, which are not in the repository: a value is named by its own name.
    /// </summary>
    public static class TramperResourceManager
    {
        public static string GetString(Enum value) => value.ToString();
    }
}
