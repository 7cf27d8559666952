using System;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The period the operation calendar shows.
    /// </summary>
    public class ViewDatePeriodVM
    {
        public DateTime? BeginDate { get; set; }
    }
}
