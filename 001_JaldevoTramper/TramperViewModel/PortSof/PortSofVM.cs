using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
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
        }

        /// <param name="syncronizeTimeRange">Whether the event times follow the port call's time range.</param>
        public PortSofVM(VoyagePortData portData, OperationWorkbook workbook, VoyagePortItem portItem, VoyageCargoItem syncCargoItem, bool syncronizeTimeRange)
        {
            PortData = portData;
            Workbook = workbook;
            PortItem = portItem;
            SyncCargoItem = syncCargoItem;
            SyncronizeTimeRange = syncronizeTimeRange;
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
