using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The contents of an operation workbook backup: the workbook's sheet list and the sheets, in
    /// the same order.
    /// </summary>
    public class OpdContents
    {
        public OpdWorkbook Workbook { get; set; } = new OpdWorkbook();

        [XmlElement(typeof(VoyageSheet))]
        [XmlElement(typeof(CargoReletSheet))]
        [XmlElement(typeof(TimeCharterSheet))]
        public List<object> Items { get; set; } = new List<object>();

        [XmlIgnore]
        public List<ISheet> Sheets => Items.OfType<ISheet>().ToList();
    }
}
