using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// The statement of facts of a port call: the accounts involved, the fuel grades recorded, its
    /// events, weather, holidays, agents and dates.
    /// </summary>
    public class PortSofData
    {
        public List<AccountItem> Accounts { get; } = new List<AccountItem>();

        public PortSofBunker Bunker { get; } = new PortSofBunker();

        public List<PortSofEvent> Events { get; set; } = new List<PortSofEvent>();

        public List<PortSofWeather> Weathers { get; set; } = new List<PortSofWeather>();

        public List<DateTime> Holidays { get; set; } = new List<DateTime>();

        public List<DayOfWeek> HolidayWeekends { get; set; } = new List<DayOfWeek>();

        public List<AccountInfo> Agents { get; set; } = new List<AccountInfo>();

        public PortSofDate Date { get; set; } = new PortSofDate();

        public string Language { get; set; }

        public bool SurveyMode { get; set; }
    }
}
