using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The sheets of a workbook backup.
    /// </summary>
    public class Esd5Contents
    {
        [XmlElement(typeof(VoyageSheet))]
        [XmlElement(typeof(CargoReletSheet))]
        [XmlElement(typeof(TimeCharterSheet))]
        public List<object> Items { get; set; } = new List<object>();

        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<ISheet> Sheets => Items.OfType<ISheet>();

        /// <summary>
        /// How the file is written: the sheets' types where they differ from the declared ones,
        /// and references kept, so that a sheet reads back as it was written.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonSerializerSettings fileSettings = new Newtonsoft.Json.JsonSerializerSettings
        {
            TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto,
            PreserveReferencesHandling = Newtonsoft.Json.PreserveReferencesHandling.Objects,
            ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize
        };

        /// <summary>
        /// The contents of the workbook file at the path.
        /// </summary>
        public static Esd5Contents Load(string path) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<Esd5Contents>(System.IO.File.ReadAllText(path), fileSettings) ?? new Esd5Contents();

        /// <summary>
        /// Writes the contents to the workbook file at the path.
        /// </summary>
        public void Save(string path) =>
            System.IO.File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(this, fileSettings));
    }
}
