/*
 * Holds one row of the problem list: the status flag it reports, its position when added, and the
 * message shown.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs {
    public class InvalidViewDataItem {
        public SheetStatus Status { get; set; }
        public int Index { get; set; }
        public string Detail { get; set; }

        public InvalidViewDataItem(SheetStatus status, int index, string detail) {
            this.Status = status;
            this.Index = index;
            this.Detail = detail;
        }
    }
}
