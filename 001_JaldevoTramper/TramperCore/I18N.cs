namespace Jaldevo.Tramper
{
    /// <summary>
    /// Looks up translated texts. No translation table is loaded here, so the text is the key.
    /// </summary>
    public class I18N
    {
        public static string Message(string key) => key;

        public static I18N Instance { get; } = new I18N();

        public string Tramper_Windows_UC_CiiRatingStatus_BerthOperationHoursNotCaluclated => nameof(Tramper_Windows_UC_CiiRatingStatus_BerthOperationHoursNotCaluclated);

        public string Tramper_Windows_UC_CiiRatingStatus_ConditionAssignmentNotCompleted => nameof(Tramper_Windows_UC_CiiRatingStatus_ConditionAssignmentNotCompleted);

        public string Tramper_Windows_UC_CiiRatingStatus_DeadweightMissing => nameof(Tramper_Windows_UC_CiiRatingStatus_DeadweightMissing);

        public string Tramper_Windows_UC_CiiRatingStatus_EngineConditionDataMissing => nameof(Tramper_Windows_UC_CiiRatingStatus_EngineConditionDataMissing);

        public string Tramper_Windows_UC_CiiRatingStatus_NetworkWarning => nameof(Tramper_Windows_UC_CiiRatingStatus_NetworkWarning);

        public string Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermConditionMissing => nameof(Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermConditionMissing);

        public string Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermInformationMissing => nameof(Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermInformationMissing);

        public string Tramper_Windows_UC_CiiRatingStatus_UsageAssignmentNotCompleted => nameof(Tramper_Windows_UC_CiiRatingStatus_UsageAssignmentNotCompleted);

        public string Tramper_Windows_UC_CiiRatingStatus_VesselTypeMissing => nameof(Tramper_Windows_UC_CiiRatingStatus_VesselTypeMissing);

        public string Tramper_Windows_UC_CiiRatingStatus_VoyageInformationNotCompleted => nameof(Tramper_Windows_UC_CiiRatingStatus_VoyageInformationNotCompleted);
    }
}
