/*
 * Writes a minimal spreadsheet package: a workbook part naming one sheet, a worksheet part holding
 * the rows, and the relationships that link the package, workbook and sheet. Cells are built as
 * XML text in one StringBuilder. Both parts are written as UTF-8 with an XML declaration, and the
 * file is completed when the package is disposed at the end of the using block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Security;
using System.Text;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// Writes rows of text and numbers as the one sheet of an Excel (.xlsx) workbook.
    /// </summary>
    public static class XlsxSheetWriter
    {
        private const string MainNamespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        public static void Write(string path, string sheetName, IEnumerable<IList<object>> rows)
        {
            // FileMode.Create replaces any existing file at path.
            using (var package = Package.Open(path, FileMode.Create))
            {
                var workbookUri = new Uri("/xl/workbook.xml", UriKind.Relative);
                var sheetUri = new Uri("/xl/worksheets/sheet1.xml", UriKind.Relative);
                var workbook = package.CreatePart(workbookUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml");
                var sheet = package.CreatePart(sheetUri, "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml");
                package.CreateRelationship(workbookUri, TargetMode.Internal, "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument");
                // The relative target resolves against /xl/, so it points at the sheet part; its
                // Id is what the workbook's r:id refers to.
                var relationship = workbook.CreateRelationship(new Uri("worksheets/sheet1.xml", UriKind.Relative), TargetMode.Internal, RelationshipNamespace + "/worksheet");

                // The sheet name is escaped so that characters such as & and < stay valid XML.
                WriteText(workbook, string.Format("<workbook xmlns=\"{0}\" xmlns:r=\"{1}\"><sheets><sheet name=\"{2}\" sheetId=\"1\" r:id=\"{3}\"/></sheets></workbook>",
                    MainNamespace, RelationshipNamespace, SecurityElement.Escape(sheetName), relationship.Id));

                var data = new StringBuilder();
                foreach (var row in rows)
                {
                    data.Append("<row>");
                    foreach (var value in row)
                    {
                        // Only double, int and decimal become numeric cells, written with the
                        // invariant culture, so 1234.5 stays "1234.5" under any culture. Other
                        // values, such as a long or a date, become inline text, and null becomes
                        // an empty text cell.
                        if (value is double || value is int || value is decimal)
                            data.Append("<c><v>").Append(Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                        else
                            data.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty)).Append("</t></is></c>");
                    }
                    data.Append("</row>");
                }
                WriteText(sheet, string.Format("<worksheet xmlns=\"{0}\"><sheetData>{1}</sheetData></worksheet>", MainNamespace, data));
            }
        }

        private static void WriteText(PackagePart part, string xml)
        {
            // The encoding writes no byte order mark, and the declaration names UTF-8 to match.
            using (var writer = new StreamWriter(part.GetStream(FileMode.Create, FileAccess.Write), new UTF8Encoding(false)))
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
    }
}
