using System.IO;

namespace Jaldevo.Tramper
{
    public static class StreamExtensions
    {
        /// <summary>
        /// The bytes from the stream's position to its end; no stream gives no bytes.
        /// </summary>
        public static byte[] ToBytes(this Stream stream)
        {
            if (stream == null)
            {
                return null;
            }

            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
