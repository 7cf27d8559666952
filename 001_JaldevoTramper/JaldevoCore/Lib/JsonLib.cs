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
    }
}
