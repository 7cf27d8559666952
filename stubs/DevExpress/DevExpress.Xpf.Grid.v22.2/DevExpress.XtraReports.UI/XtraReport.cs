// Stand-in for DevExpress XtraReport: holds values and raises events only.
using System;
using System.Drawing.Printing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ParameterPanelLayoutItemCollection ParameterPanelLayoutItems { get; } = new ParameterPanelLayoutItemCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public ComponentCollection ComponentStorage { get; } = new ComponentCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool DrawGrid { get; set; } = true;
        public SnappingMode SnappingMode { get; set; }
    public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;

        public XRWatermark Watermark { get; } = new XRWatermark();

        public void CreateDocument() { }

        public void ExportToPdf(string path) { }
        public void ShowPreview() { }
        public void ApplyLocalization(string cultureName) { }

        public PageList Pages { get; } = new PageList();

        public void PrintDialog() { }
    }
}
