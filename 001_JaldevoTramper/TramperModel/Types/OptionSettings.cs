using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The stored options, per sheet. A sheet with no stored option gets a new default one, kept
    /// from then on.
    /// </summary>
    public class OptionSettings
    {
        /// <summary>
        /// The options of the signed-in user.
        /// </summary>
        public static OptionSettings Current { get; } = new OptionSettings();

        public Option.PersonalOptions PersonalOptions { get; set; } = new Option.PersonalOptions();

        public ApplyState ApplyState { get; set; } = new ApplyState();

        public Option.PersonalOptions PersonalOption => PersonalOptions;

        public Option.DisplayOptions DisplayOption { get; set; } = new Option.DisplayOptions();

        private readonly Dictionary<ISheet, OperationMonitorOption> monitorOptions = new Dictionary<ISheet, OperationMonitorOption>();
        private readonly Dictionary<ISheet, OperationNoticeOption> noticeOptions = new Dictionary<ISheet, OperationNoticeOption>();

        public OperationMonitorOption GetMonitorOption(ISheet sheet)
        {
            if (sheet == null)
            {
                return new OperationMonitorOption();
            }

            if (!monitorOptions.TryGetValue(sheet, out var option))
            {
                option = new OperationMonitorOption();
                monitorOptions[sheet] = option;
            }

            return option;
        }

        public OperationNoticeOption GetNoticeOption(ISheet sheet)
        {
            if (sheet == null)
            {
                return new OperationNoticeOption();
            }

            if (!noticeOptions.TryGetValue(sheet, out var option))
            {
                option = new OperationNoticeOption();
                noticeOptions[sheet] = option;
            }

            return option;
        }

        public static OptionSettings Instance => Current;

        public Option.CargoOption Cargo { get; set; } = new Option.CargoOption();

        public Option.TimeCharterOption TimeCharterOption { get; set; } = new Option.TimeCharterOption();

        public Option.GeneralOption General { get; set; } = new Option.GeneralOption();

        /// <summary>
        /// The id of the terminal session the program runs in.
        /// </summary>
        public int TerminalSessionId => System.Diagnostics.Process.GetCurrentProcess().SessionId;

        /// <summary>
        /// The bypass-ECA options last confirmed, and those confirmed as the default.
        /// </summary>
        public BypassEcaOptions BypassEcaOptions { get; private set; }

        public BypassEcaOptions DefaultBypassEcaOptions { get; private set; }

        public void SaveBypassEcaOptions(BypassEcaOptions options, bool isDefault)
        {
            BypassEcaOptions = options;

            if (isDefault)
            {
                DefaultBypassEcaOptions = options;
            }
        }

        /// <summary>
        /// Whether voyage numbers are counted by year.
        /// </summary>
        public bool VoyageNoByYear { get; set; }

        public Option.LaytimeOptions LaytimeOptions { get; set; } = new Option.LaytimeOptions();

        /// <summary>
        /// How numbers are shown: the general option's decimal places.
        /// </summary>
        public Option.GeneralOption NumberFormat => General;

        /// <summary>
        /// The port and program options, as the sheet reports read them.
        /// </summary>
        public Option.TramperOption PortOptions => Option.TramperOptionProvider.Option;

        public Option.TramperOption TramperOptions => Option.TramperOptionProvider.Option;

        /// <summary>
        /// The number display options (as <see cref="General" />).
        /// </summary>
        public Option.GeneralOption Display => General;

        public static OptionSettings Manager => Current;

        public Option.ReportOptions Report => PersonalOptions.ReportOptions;

        public Option.PersonalOptions Global => PersonalOptions;
    }
}
