namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// A voyage of an operation workbook with its sheet.
    /// </summary>
    public class VoyageItem
    {
        public VoyageSheet Voyage { get; set; } = new VoyageSheet();

        public VoyageSheet Sheet => Voyage;

        public System.Collections.Generic.List<VoyagePortItem> PortItems => Voyage.PortItems;

        public VoyagePortSection PortSection => Voyage.PortSection;
    }
}
