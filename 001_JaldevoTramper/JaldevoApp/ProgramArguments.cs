using System.Collections.Generic;

namespace Jaldevo.App
{
    /// <summary>
    /// The program's arguments by name; a name that was not given reads as null.
    /// </summary>
    public class ProgramArguments : Dictionary<string, object>
    {
        public new object this[string key]
        {
            get => TryGetValue(key, out object value) ? value : null;
            set => base[key] = value;
        }
    }
}
