using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Jaldevo.Lib
{
    public static class JsonLib
    {
        /// <summary>
        /// Reads a <typeparamref name="T" /> written as UTF-8 JSON from <paramref name="stream" />.
        /// </summary>
        public static T Deserialize<T>(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Reads a <typeparamref name="T" /> from the JSON text <paramref name="json" />.
        /// </summary>
        public static T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);

        /// <summary>
        /// The value as JSON text, indented when <paramref name="indented" /> is set.
        /// </summary>
        public static string Serialize(this object value, bool indented, JsonSerializerSettings settings) =>
            JsonConvert.SerializeObject(value, indented ? Formatting.Indented : Formatting.None, settings);
    }
}
