/*
 * Each property reads and writes a field of the same delegate type, such as AddCommClick or
 * BrokerageClick. Setting a property replaces that field. Every callback gets the cargo relet view
 * model and a WindowPosition, and returns a bool. Most also get the charter party type. The
 * arrival and departure openers take an int before the position, and the liner-term opener adds a
 * nullable int after it.
 */
using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class CargoReletUpdateDialog
    {
        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> OpenAddCommCallback { get => AddCommClick; set => AddCommClick = value; }
        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> OpenBrokerageCallback { get => BrokerageClick; set => BrokerageClick = value; }
        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> OpenDemDesCallback { get => DemDesClick; set => DemDesClick = value; }
        public Func<CargoReletVM, CharterPartyType, WindowPosition, int?, bool> OpenLinerTermCallback { get => LinerTermClick; set => LinerTermClick = value; }
        public Func<CargoReletVM, WindowPosition, bool> OpenOthersCallback { get => OthersClick; set => OthersClick = value; }
        public Func<CargoReletVM, int, WindowPosition, bool> OpenArrivalRecordCallback { get => ArrivalClick; set => ArrivalClick = value; }
        public Func<CargoReletVM, int, WindowPosition, bool> OpenDepartureRecordCallback { get => DepartureClick; set => DepartureClick = value; }
    }
}
