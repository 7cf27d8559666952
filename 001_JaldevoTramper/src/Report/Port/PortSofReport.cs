/*
 * Builds the report's display name from the selected port's state, which SetPrintInfo assigns to
 * DisplayName.
 */
using PRILEDOR.Common.Utils;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Report.Port
{
    public partial class PortSofReport
    {
        /// <summary>
		/// Port의 State주소를 반환한다.
		/// </summary>
		string GetState()
        {
            var port = portSofVM.SelectedRow;

            var state = port?.State;

            // A state of "CA" yields "(State) (CA)"; a blank state leaves only the "(State) "
            // prefix.
            var res = state.IsNullOrWhiteSpace() ? string.Empty : $"({state})";

            return $"(State) {res}";
        }
    }
}
