using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The signed-in user's options as the cargo relet sheet report reads them.
    /// </summary>
    public class TramperOptionManager
    {
        public static TramperOptionManager Current { get; } = new TramperOptionManager();

        public string DateFormat => OptionSettings.Current.PersonalOptions.DateFormat;

        public bool ShowFullCountryName => PortSettings.DefaultShowFullCountryName;

        public bool ShowTimeZone => PortSettings.DefaultShowTimeZone;

        public TimeUnitType TimeType { get; set; }

        public int DecimalPlace { get; set; }

        public int DecimalPercent { get; set; }

        public static TramperOptionManager Instance => Current;

        /// <summary>
        /// The options the estimation workbook reads.
        /// </summary>
        public TramperOptionManager Settings => this;

        public int DecimalDigits => DecimalPlace;

        public bool ConfirmApplyToAllSheets { get; private set; } = true;

        public void SetConfirmApplyToAllSheets(bool confirm) => ConfirmApplyToAllSheets = confirm;
    }
}
