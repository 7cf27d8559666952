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
        public IEnumerable<ISheet> Sheets => Items.OfType<ISheet>();
    }
}
