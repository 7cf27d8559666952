// Stand-in for DevExpress XtraReport. It does not lay out or draw pages: CreateDocument runs the report's
// own code as the engine would (DocumentBuilder: data, print events, bindings) and keeps the texts its
// controls got; the exports write those texts into the file named (PlainTextDocument, which says at
// its top that it is the stand-in's plain text), the preview opens them as a text file, the print
// prints them.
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

        private PlainTextDocument document;

        /// <summary>
        /// Runs the report: binds it to its data, raises its, its bands' and controls' print events and
        /// applies the bindings; the document it makes is one page of plain text.
        /// </summary>
        public void CreateDocument()
        {
            document = new PlainTextDocument(DisplayName ?? Name ?? GetType().Name, DocumentBuilder.Build(this));
            Pages.Clear();
            Pages.Add(new Page());
        }

        /// <summary>The document made, made first when it is not yet (as the engine does on export and print).</summary>
        internal PlainTextDocument Document
        {
            get
            {
                if (document == null)
                    CreateDocument();
                return document;
            }
        }

        public void ExportToPdf(string path) => Document.Write(path, "PDF");
        public void ExportToXls(string path) => Document.Write(path, "XLS");
        public void ExportToXlsx(string path) => Document.Write(path, "XLSX");
        public void ExportToCsv(string path) => Document.Write(path, "CSV", true);
        public void ExportToText(string path) => Document.Write(path, "text");
        public void ShowPreview() => Document.Show();
        // The stand-in keeps no localized property values, so there is nothing to apply for a culture.
        public void ApplyLocalization(string cultureName) { }

        public PageList Pages { get; } = new PageList();

        public void PrintDialog() => Document.Print(true);
    }
}
