using System.Collections.Generic;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class SelectSheetsDialog
    {
        /// <summary>
        /// The sheets checked in the list, as <see cref="SelectedSheets" /> holds them.
        /// </summary>
        public List<ISheetVM> CheckedSheets => SelectedSheets;

        public List<ISheetVM> GetSelectedSheetList() => SelectedSheets;

        public List<ISheetVM> GetSelectedSheets() => SelectedSheets;
    }
}
