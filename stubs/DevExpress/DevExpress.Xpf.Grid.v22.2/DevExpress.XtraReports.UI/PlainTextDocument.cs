// Stand-in's own helper (no DevExpress type): the document the stand-in engine printed, as plain text.
// Its files and printouts say at their top that they are the stand-in's plain text, not the designed
// document: one line for each printed line of a band, the texts of its controls side by side.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
namespace DevExpress.XtraReports.UI
{
    internal sealed class PlainTextDocument
    {
        private readonly string title;
        private readonly List<string[]> lines;

        public PlainTextDocument(string title, List<string[]> lines)
        {
            this.title = title;
            this.lines = lines;
        }

        private string Header(string format) =>
            "Plain text of the report stand-in (" + format + " asked for): \"" + title
            + "\", the texts its controls got, band by band; not the designed document.";

        /// <summary>
        /// Writes the document into the file: cells apart by a tab, or as comma-separated values.
        /// </summary>
        public void Write(string path, string format, bool commaSeparated = false)
        {
            var text = new StringBuilder();
            text.AppendLine(commaSeparated ? Quote(Header(format)) : Header(format));
            foreach (string[] line in lines)
                text.AppendLine(commaSeparated ? string.Join(",", line.Select(Quote)) : string.Join("\t", line.Select(cell => (cell ?? string.Empty).Replace("\r", " ").Replace("\n", " "))));
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        private static string Quote(string cell)
        {
            cell = cell ?? string.Empty;
            return cell.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? cell : "\"" + cell.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Prints the document's lines on the default printer, or on the one the user picks.
        /// </summary>
        public void Print(bool askPrinter)
        {
            var rows = new[] { Header("print") }.Concat(lines.Select(line => string.Join("    ", line))).ToList();
            int next = 0;
            using (var font = new Font(FontFamily.GenericMonospace, 9F))
            using (var document = new PrintDocument { DocumentName = title })
            {
                document.PrintPage += (sender, e) =>
                {
                    float top = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    while (next < rows.Count && top + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(rows[next++], font, Brushes.Black, e.MarginBounds.Left, top);
                        top += height;
                    }
                    e.HasMorePages = next < rows.Count;
                };
                if (askPrinter)
                {
                    using (var dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            return;
                    }
                }
                document.Print();
            }
        }

        /// <summary>
        /// Shows the document: writes it as a text file in the temporary folder and opens it.
        /// </summary>
        public void Show()
        {
            string name = string.Concat(title.Split(Path.GetInvalidFileNameChars()));
            string path = Path.Combine(Path.GetTempPath(), (name.Length == 0 ? "Report" : name) + ".txt");
            Write(path, "preview");
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // No program opens text files here: the preview stays in the file.
            }
        }
    }
}
