using System;
using Microsoft.Win32;

namespace Jaldevo.App.Global
{
    public sealed class RegistrySubKey : IDisposable
    {
        private readonly RegistryKey key;

        public RegistrySubKey(RegistryKey key)
        {
            this.key = key;
        }

        public T GetValue<T>(string name, T defaultValue)
        {
            object value = this.key?.GetValue(name);
            if (value == null)
            {
                return defaultValue;
            }
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                return defaultValue;
            }
        }

        public void SetValue(string name, object value)
        {
            this.key?.SetValue(name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        public void Dispose()
        {
            this.key?.Dispose();
        }
    }
}
