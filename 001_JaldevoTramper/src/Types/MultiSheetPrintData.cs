/*
 * Carries the sheets for one multi-sheet print job, each wrapped with typed views of its sheet
 * view model.
 */
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    public class MultiSheetPrintData
    {
        public List<MultiSheetPrintDataItem> SheetList { get; set; }
    }

    public class MultiSheetPrintDataItem
    {
        public ISheetVM SheetVM { get; set; }
        public VoyageVM VoyageVM { get; set; }
        public CargoReletVM CargoReletVM { get; set; }
        public TimeCharterVM TimeCharterVM { get; set; }

        public MultiSheetPrintDataItem(ISheetVM sheetVM)
        {
            SheetVM = sheetVM;
            // Each as cast gives null when the sheet is not of that type, so callers can test
            // which typed property is set, while SheetVM keeps the original.
            VoyageVM = sheetVM as VoyageVM;
            CargoReletVM = sheetVM as CargoReletVM;
            TimeCharterVM = sheetVM as TimeCharterVM;
        }
    }
}
