namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// Stand-in for the texts the time charter out record windows show: the texts are not in the
    /// repository, so each text is named by its key.
    /// </summary>
    public static class rChineseCn
    {
        public const string WTC_CARGO_OLADING_DSCHARGING_MEMO = nameof(WTC_CARGO_OLADING_DSCHARGING_MEMO);

        public const string WTS_ARE_YOU_SURE_TO_RESET_STAY_TYPE = nameof(WTS_ARE_YOU_SURE_TO_RESET_STAY_TYPE);

        public const string WTS_CHANGED_BUNKER_TYPES_IN_ROB = nameof(WTS_CHANGED_BUNKER_TYPES_IN_ROB);

        public const string WTS_CHANGED_BUNKER_TYPES_NO_CONTENT_IN_ROB = nameof(WTS_CHANGED_BUNKER_TYPES_NO_CONTENT_IN_ROB);

        public const string WTS_CHANGED_BUNKER_TYPES_WITH_CONTENT_IN_CONSUMPTION = nameof(WTS_CHANGED_BUNKER_TYPES_WITH_CONTENT_IN_CONSUMPTION);

        public const string WTS_CHANGED_BUNKER_TYPES_LOST_PROMPT = nameof(WTS_CHANGED_BUNKER_TYPES_LOST_PROMPT);

        public const string WTS_NO_BUNKER_SIDE_CONSUMPTION = nameof(WTS_NO_BUNKER_SIDE_CONSUMPTION);

        public const string WTS_CVIEW_ARRIVAL_NO_NEED_SIDE = nameof(WTS_CVIEW_ARRIVAL_NO_NEED_SIDE);

        public const string WTS_IMPORT_BUNKER_SIMULATOR_VOUCHER = nameof(WTS_IMPORT_BUNKER_SIMULATOR_VOUCHER);
    }
}
