using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The workbook of an operation workbook backup: its sheets, one entry a sheet.
    /// </summary>
    public class OpdWorkbook
    {
        public List<SheetInfo> SheetInfos { get; set; } = new List<SheetInfo>();
    }
}
