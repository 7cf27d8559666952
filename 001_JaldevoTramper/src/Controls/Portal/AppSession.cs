using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The settings of the user's session, by name; a setting never made has no value.
    /// </summary>
    public class AppSession
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static AppSession Session { get; } = new AppSession();

        public object GetValue(string name) => values.TryGetValue(name, out var value) ? value : null;

        public void SetValue(string name, object value) => values[name] = value;
    }
}
