using System;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// What a bunker simulation's CII rating lacks or notes, as flags.
    /// </summary>
    [Flags]
    public enum CiiRatingStatus
    {
        None = 0,
        VesselLinkingIsRequired = 1 << 0,
        CiiDataIsRequired = 1 << 1,
        DistanceIsRequired = 1 << 2,
        UnableToCalculateLaden = 1 << 3,
        UnableToCalculateNext = 1 << 4,
        UnableToCalculatePort = 1 << 5,
        UnableToCalculatePrevious = 1 << 6,
        UnableToCalculateSubsequent = 1 << 7,
        UnableToCalculateReplacement = 1 << 8,
        Approved = 1 << 9,
        NetworkWarning = 1 << 10,
    }
}
