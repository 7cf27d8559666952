/*
 * Each property wraps a delegate field of the same type, such as BrokerageClick or OffHireClick,
 * and setting it replaces that field. All callbacks get the time charter view model and a
 * WindowPosition, and return a bool. Most also take the charter party type; OpenBrokerage does
 * not.
 */
using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class TimeCharterUpdateDialog
    {
        public Func<TimeCharterVM, WindowPosition, bool> OpenBrokerage { get => BrokerageClick; set => BrokerageClick = value; }
        /// <summary>
        /// OpenOffHire is the only opener here that also receives a WorkbookVM, passed between the
        /// charter party type and the position.
        /// </summary>
        public Func<TimeCharterVM, CharterPartyType, WorkbookVM, WindowPosition, bool> OpenOffHire { get => OffHireClick; set => OffHireClick = value; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> OpenBallastBonus { get => BallastBonusClick; set => BallastBonusClick = value; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> OpenILOHC { get => IlohcClick; set => IlohcClick = value; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> OpenCev { get => CevClick; set => CevClick = value; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> OpenBunkerConsumption { get => BunkerClick; set => BunkerClick = value; }
        /// <summary>
        /// OpenOthers takes a bool after the position. The arrival and departure openers take an
        /// int before it.
        /// </summary>
        public Func<TimeCharterVM, WindowPosition, bool, bool> OpenOthers { get => OthersClick; set => OthersClick = value; }
        public Func<TimeCharterVM, int, WindowPosition, bool> OpenArrivalRecord { get => ArrivalClick; set => ArrivalClick = value; }
        public Func<TimeCharterVM, int, WindowPosition, bool> OpenDepartureRecord { get => DepartureClick; set => DepartureClick = value; }
    }
}
