using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The system codes of the program, by name. The code server is not rebuilt: a code that was
    /// never set has no value.
    /// </summary>
    public class AppSysCodeService
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static AppSysCodeService Instance { get; } = new AppSysCodeService();

        public object GetValue(string name) => values.TryGetValue(name, out var value) ? value : null;

        public void SetValue(string name, object value) => values[name] = value;
    }
}
