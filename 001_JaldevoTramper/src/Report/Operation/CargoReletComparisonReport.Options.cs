using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletComparisonReport
    {
        /// <summary>
        /// The user's options the report prints its figures with (decimal places).
        /// </summary>
        internal CommonOptions ReportOption => OptionManager.Current.CommonOptions;
    }
}
