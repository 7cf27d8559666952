using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a workbook sheet is written to JSON (the store and the workbook file): each value the
    /// sheet keeps (a property with a setter, or a get-only property with its own field), not the
    /// properties that only give another name to one of them or work a value out, which would be
    /// read back twice.
    /// </summary>
    public class SheetContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// The settings sheets are written and read with: types where they differ from the declared
        /// ones, references kept.
        /// </summary>
        public static JsonSerializerSettings Settings { get; } = new JsonSerializerSettings
        {
            ContractResolver = new SheetContractResolver(),
            TypeNameHandling = TypeNameHandling.Auto,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
        };

        /// <summary>
        /// A copy of the sheet (or of a part of it) that shares nothing with it: written and read back.
        /// </summary>
        public static T Copy<T>(T value) where T : class =>
            (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value, typeof(T), Settings), typeof(T), Settings);

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (member is PropertyInfo info)
            {
                var keepsField = info.DeclaringType.GetField("<" + info.Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic) != null;
                property.Writable = info.GetSetMethod(true) != null;
                if (!property.Writable && !keepsField)
                    property.Ignored = true;
            }
            return property;
        }
    }
}
