using System;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The end of a distance request of a time charter out rotation: whether it failed.
    /// </summary>
    public class GetDistanceEndEventArgs : EventArgs
    {
        public bool IsFailed { get; set; }
    }
}
