using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the off-hire list of an operation workbook.
    /// </summary>
    public class OffHireListVM
    {
        public OperationWorkbook Workbook { get; set; }

        public List<Types.Hire> Hires { get; } = new List<Types.Hire>();

        public Cev Cev { get; set; }

        /// <summary>
        /// The rows that the off-hire report prints.
        /// </summary>
        public List<OffHireViewData> Collection { get; } = new List<OffHireViewData>();
    }
}
