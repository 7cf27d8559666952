using System;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Writes and reads a sheet kept in a record with <see cref="SheetContractResolver.Settings" />,
    /// whatever settings the record itself is written with.
    /// </summary>
    public class SheetJsonConverter : JsonConverter
    {
        private static readonly JsonSerializer serializer = JsonSerializer.Create(SheetContractResolver.Settings);

        public override bool CanConvert(Type objectType) => typeof(ISheet).IsAssignableFrom(objectType);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer recordSerializer) =>
            serializer.Serialize(writer, value, typeof(ISheet));

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer recordSerializer) =>
            serializer.Deserialize(reader, typeof(ISheet));
    }
}
