using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Model.VoyageData;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// View model of a port's statement of facts.
    /// </summary>
    public class PortSofVM
    {
        public PortSofVM()
        {
            events.CollectionChanged += (s, e) => Calculate();
            Weathers.CollectionChanged += (s, e) => Calculate();
            Holidays.CollectionChanged += (s, e) => Calculate();
        }

        /// <param name="syncronizeTimeRange">Whether the event times follow the port call's time range.</param>
        public PortSofVM(VoyagePortData portData, OperationWorkbook workbook, VoyagePortItem portItem, VoyageCargoItem syncCargoItem, bool syncronizeTimeRange)
        {
            PortData = portData;
            Workbook = workbook;
            PortItem = portItem;
            SyncCargoItem = syncCargoItem;
            SyncronizeTimeRange = syncronizeTimeRange;
            events.CollectionChanged += (s, e) => Calculate();
            Weathers.CollectionChanged += (s, e) => Calculate();
            Holidays.CollectionChanged += (s, e) => Calculate();
            Read(portItem?.PortSof ?? new PortSofData { Date = new PortSofDate { arrivalTime = portItem?.Arrival, departureTime = portItem?.Departure } });
        }

        /// <summary>
        /// Shows the statement of facts given: its events, weather, holidays, agents and dates.
        /// </summary>
        public void Read(PortSofData data)
        {
            IsInitialization = true;
            Data = data;
            Language = data.Language;
            SurveyMode = data.SurveyMode;
            SofDate = data.Date ?? new PortSofDate();
            initialArrivalTime = SofDate.arrivalTime;
            HolidayWeekends = data.HolidayWeekends.ToArray();
            Reset(events, data.Events);
            Reset(Weathers, data.Weathers);
            Reset(Holidays, data.Holidays);
            Reset(Agents, data.Agents);
            IsInitialization = false;
            Calculate();
        }

        /// <summary>
        /// The statement of facts as edited.
        /// </summary>
        public PortSofData Write()
        {
            Data.Events = events.ToList();
            Data.Weathers = Weathers.ToList();
            Data.Holidays = Holidays.ToList();
            Data.HolidayWeekends = HolidayWeekends.ToList();
            Data.Agents = Agents.ToList();
            Data.Date = SofDate;
            Data.Language = Language;
            Data.SurveyMode = SurveyMode;
            return Data;
        }

        /// <summary>
        /// Works out the summary rows, one an event in time order, with the bunkers on board of
        /// each grade the events record, the remarks and the days of the time line.
        /// </summary>
        public void Calculate()
        {
            if (IsInitialization)
                return;

            // The grades the events record join the statement's grades, in the order first recorded.
            foreach (var bunkerType in events.SelectMany(e => e.BunkerItems).Select(b => b.BunkerTypeId).Distinct().ToList())
            {
                if (!Data.Bunker.Items.Any(grade => grade.BunkerType == bunkerType))
                    Data.Bunker.Items.Add(new PortSofBunkerItem { BunkerType = bunkerType });
            }

            Items.Clear();
            foreach (var portSofEvent in events.Where(e => e.StartTime.HasValue).OrderBy(e => e.StartTime))
            {
                var day = portSofEvent.StartTime.Value.Date;
                Items.Add(new PortSofViewItem
                {
                    RowSource = portSofEvent,
                    StartTime = portSofEvent.StartTime,
                    EndTime = portSofEvent.isPeriod ? portSofEvent.EndTime : portSofEvent.StartTime,
                    PortActivity = new PortActivity
                    {
                        HasHolidayWork = Holidays.Any(h => h.Date == day) || HolidayWeekends.Contains(day.DayOfWeek),
                        WeatherCondition = Weathers.Where(w => w.Date?.Date == day).Select(w => w.Weather).FirstOrDefault(),
                        CargoMovement = portSofEvent.name,
                        Remark = portSofEvent.Remark,
                    },
                    TankRob = Data.Bunker.Items.Select(grade => new BunkerQuantityItem
                    {
                        BunkerName = grade.BunkerType.ToString(),
                        FuelType = grade.BunkerType.ToString(),
                        Quantity = TankRob(portSofEvent, grade.BunkerType),
                    }).ToList(),
                });
            }

            Output.Remark = string.Join(Environment.NewLine, events
                .Where(e => e.mainType == PortSofEventMainType.Remark && !string.IsNullOrEmpty(e.Remark))
                .OrderBy(e => e.sort ?? double.MaxValue)
                .Select(e => e.Remark));

            Output.Timeline.Columns.Clear();
            var times = Items.SelectMany(i => new[] { i.StartTime, i.EndTime }).Concat(new[] { SofDate?.arrivalTime, SofDate?.departureTime })
                .Where(t => t.HasValue).Select(t => t.Value).ToList();
            if (times.Count == 0)
                return;
            for (var day = times.Min().Date; day <= times.Max().Date; day = day.AddDays(1))
                Output.Timeline.Columns.Add(day);
        }

        /// <summary>
        /// The quantity of the grade on board at the end of the row: the remaining quantity after a
        /// durational event, the received one at an event of a moment; null where the event records
        /// none.
        /// </summary>
        private static double? TankRob(PortSofEvent portSofEvent, Jaldevo.Types.BunkerType bunkerType)
        {
            var bunker = portSofEvent.BunkerItems.FirstOrDefault(b => b.BunkerTypeId == bunkerType);
            return portSofEvent.isPeriod ? bunker?.RemainingBunkerRob : bunker?.ReceivedBunkerRob;
        }

        private static void Reset<T>(ObservableCollection<T> list, IEnumerable<T> items)
        {
            list.Clear();
            foreach (var item in items ?? Enumerable.Empty<T>())
                list.Add(item);
        }

        public VoyagePortData PortData { get; }

        public OperationWorkbook Workbook { get; }

        public VoyagePortItem PortItem { get; }

        public VoyageCargoItem SyncCargoItem { get; }

        public bool SyncronizeTimeRange { get; }

        private IEnumerable<object> highlightSource = new object[0];

        public ObservableCollection<PortSofViewItem> Items { get; } = new ObservableCollection<PortSofViewItem>();

        /// <summary>
        /// The statement of facts that the view shows.
        /// </summary>
        public PortSofData Data { get; set; } = new PortSofData();

        /// <summary>
        /// The objects whose rows are to be highlighted.
        /// </summary>
        public IEnumerable<object> HighlightSource
        {
            get => highlightSource;
            set
            {
                highlightSource = value ?? new object[0];
                HighlightSourceChanged?.Invoke();
            }
        }

        public event Action HighlightSourceChanged;

        /// <summary>
        /// The language the statement of facts is written in.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Whether new weather records are entered one after another.
        /// </summary>
        public bool portSofCards;

        public ObservableCollection<PortSofWeather> Weathers { get; } = new ObservableCollection<PortSofWeather>();

        public object SelectedItem { get; private set; }

        public void AddWeather(PortSofWeather weather) => Weathers.Add(weather);

        public void UpdateWeather(PortSofWeather oldWeather, PortSofWeather newWeather)
        {
            var index = Weathers.IndexOf(oldWeather);
            if (index >= 0)
                Weathers[index] = newWeather;
        }

        public void DeleteWeather(PortSofWeather weather) => Weathers.Remove(weather);

        public void SelectWeather(object item = null) => SelectedItem = item;

        /// <summary>
        /// Whether the view model is still being filled, so that editor changes are not user edits.
        /// </summary>
        public bool IsInitialization { get; set; }

        public IEnumerable<DayOfWeek> HolidayWeekends { get; set; } = new DayOfWeek[0];

        public ObservableCollection<DateTime> Holidays { get; } = new ObservableCollection<DateTime>();

        /// <summary>
        /// The holiday items being worked on.
        /// </summary>
        public object[] SelectedHolidayItems { get; private set; } = new object[0];

        public void UpdateHoliday(params object[] items) => SelectedHolidayItems = items ?? new object[0];

        public void RemoveHoliday(DateTime date) => Holidays.Remove(date);

        /// <summary>
        /// A date typed in the holiday grid: it replaces the holiday at <paramref name="index" />,
        /// or is added when the grid's new row is past the list.
        /// </summary>
        public void SetHoliday(int index, DateTime date)
        {
            if (index >= 0 && index < Holidays.Count)
                Holidays[index] = date.Date;
            else
                Holidays.Add(date.Date);
        }

        public PortSofDate SofDate { get; set; } = new PortSofDate();

        /// <summary>
        /// Whether the statement of facts is a surveyor's.
        /// </summary>
        public bool SurveyMode { get; set; }

        public ObservableCollection<PortSofEvent> events { get; } = new ObservableCollection<PortSofEvent>();

        public void AddEvent(PortSofEvent portSofEvent) => events.Add(portSofEvent);

        public void WriteValue(PortSofEvent oldEvent, PortSofEvent newEvent)
        {
            var index = events.IndexOf(oldEvent);
            if (index >= 0)
                events[index] = newEvent;
        }

        public void DeleteEvent(PortSofEvent portSofEvent) => events.Remove(portSofEvent);

        public void MoveUpItem(PortSofEvent portSofEvent)
        {
            var index = events.IndexOf(portSofEvent);
            if (index > 0)
                events.Move(index, index - 1);
        }

        public void MoveDownItem(PortSofEvent portSofEvent)
        {
            var index = events.IndexOf(portSofEvent);
            if (index >= 0 && index < events.Count - 1)
                events.Move(index, index + 1);
        }

        public void SetSelectedItem(object item = null) => SelectedItem = item;

        /// <summary>
        /// Adds the arrival or departure event at the port call's arrival or departure time.
        /// </summary>
        public PortSofEvent AddPreMapEvent(PortSofEventMainType mainType)
        {
            var portSofEvent = new PortSofEvent
            {
                mainType = mainType,
                name = mainType.ToString(),
                StartTime = mainType == PortSofEventMainType.Departure ? SofDate?.departureTime : SofDate?.arrivalTime,
            };
            events.Add(portSofEvent);
            return portSofEvent;
        }

        public PortSofOutput Output { get; } = new PortSofOutput();

        /// <summary>
        /// The port's agents.
        /// </summary>
        public ObservableCollection<AccountInfo> Agents { get; } = new ObservableCollection<AccountInfo>();

        /// <summary>
        /// Adds an empty agent row after the row at <paramref name="index" />, or at the end when no row has focus.
        /// </summary>
        public void AddAgent(int index)
        {
            Agents.Insert(index >= 0 && index < Agents.Count ? index + 1 : Agents.Count, new AccountInfo());
        }

        public void RemoveAgent(int index)
        {
            if (index >= 0 && index < Agents.Count)
                Agents.RemoveAt(index);
        }

        /// <summary>
        /// Renames the agent at <paramref name="index" /> from <paramref name="oldName" /> to <paramref name="newName" />.
        /// </summary>
        public void UpdateSelectedAgentsName(int index, string oldName, string newName)
        {
            if (index < 0 || index >= Agents.Count || Agents[index].Name != oldName)
                return;

            Agents[index].ChangeName(newName);
        }

        private DateTime? initialArrivalTime;

        /// <summary>
        /// Whether the arrival time differs from the one the port call had when the view model was filled.
        /// </summary>
        public bool IsEtaChanged() => SofDate?.arrivalTime != initialArrivalTime;

        /// <summary>
        /// The port calls the statement of facts prints.
        /// </summary>
        public IEnumerable<VoyagePortItem> getPrintPorts()
        {
            return PortItem == null ? new VoyagePortItem[0] : new[] { PortItem };
        }
    }
}
