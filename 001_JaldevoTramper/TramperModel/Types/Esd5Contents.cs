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
        /// The contents of the workbook file at the path.
        /// </summary>
        public static Esd5Contents Load(string path) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<Esd5Contents>(System.IO.File.ReadAllText(path), SheetContractResolver.Settings) ?? new Esd5Contents();

        /// <summary>
        /// Writes the contents to the workbook file at the path.
        /// </summary>
        public void Save(string path) =>
            System.IO.File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(this, SheetContractResolver.Settings));
    }
}
