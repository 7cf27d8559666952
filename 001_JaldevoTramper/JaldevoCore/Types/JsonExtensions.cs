using Newtonsoft.Json;

namespace Jaldevo.Types
{
    public static class JsonExtensions
    {
        /// <summary>
        /// The value as JSON text.
        /// </summary>
        public static string ToJson(this object value) => JsonConvert.SerializeObject(value);
    }
}
