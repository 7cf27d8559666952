using System;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The end of a distance request of a workbook: whether it failed and whether the ports span
    /// a range.
    /// </summary>
    public class GetDistanceEndEventArgs : EventArgs
    {
        public bool HasError { get; set; }

        public bool HasPortRange { get; set; }
    }
}
