using System;

namespace Jaldevo.Tramper.ViewModel.Cii
{
    [Flags]
    public enum CiiRatingStatus
    {
        None = 0,
        VoyageInformationNotCompleted = 1 << 0,
        UsageAssignmentNotCompleted = 1 << 1,
        ConditionAssignmentNotCompleted = 1 << 2,
        SeaPassageTermInformationMissing = 1 << 3,
        SeaPassageTermConditionMissing = 1 << 4,
        VesselTypeMissing = 1 << 5,
        DeadweightMissing = 1 << 6,
        EngineConditionDataMissing = 1 << 7,
        BerthOperationHoursNotCaluclated = 1 << 8,
        NetworkWarning = 1 << 9,
    }
}
