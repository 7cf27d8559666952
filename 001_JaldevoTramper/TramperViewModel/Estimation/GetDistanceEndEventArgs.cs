using System;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The end of a distance request of an estimation sheet: whether it succeeded and whether the
    /// distance was entered by hand.
    /// </summary>
    public class GetDistanceEndEventArgs : EventArgs
    {
        public bool Success { get; set; }

        public bool IsManualInput { get; set; }
    }
}
