/*
 * Each property reads and writes a delegate field of the same type, and a set replaces that field.
 * The dialog's click fields are exposed this way as Open callbacks. Every callback receives the
 * voyage view model and a WindowPosition, and returns a bool. The common shape is (VoyageVM,
 * WindowPosition). OpenLinerTerm adds a nullable int after the position. OpenArrivalRecord and
 * OpenDepartureRecord put an int before it.
 */
using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class VoyageUpdateDialog
    {
        public Func<VoyageVM, WindowPosition, bool> OpenAddcomm { get => AddCommClick; set => AddCommClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenBallastBonus { get => BallastBonusClick; set => BallastBonusClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenBrokerage { get => BrokerageClick; set => BrokerageClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenBunkerExpense { get => BunkerExpenseClick; set => BunkerExpenseClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenCev { get => CevClick; set => CevClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenDemDes { get => DemDesClick; set => DemDesClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenFreightTax { get => FreightTaxClick; set => FreightTaxClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenILOHC { get => IlohcClick; set => IlohcClick = value; }
        public Func<VoyageVM, WindowPosition, int?, bool> OpenLinerTerm { get => LinerTermClick; set => LinerTermClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenOthers { get => OthersClick; set => OthersClick = value; }
        /// <summary>
        /// OpenPortCharge is the widest signature: a nullable int and then a bool follow the
        /// position.
        /// </summary>
        public Func<VoyageVM, WindowPosition, int?, bool, bool> OpenPortCharge { get => PortChargeClick; set => PortChargeClick = value; }
        public Func<VoyageVM, int, WindowPosition, bool> OpenArrivalRecord { get => ArrivalClick; set => ArrivalClick = value; }
        public Func<VoyageVM, int, WindowPosition, bool> OpenDepartureRecord { get => DepartureClick; set => DepartureClick = value; }
        /// <summary>
        /// OpenOffHire maps to OffHireListClick, not to a field named OffHireClick.
        /// </summary>
        public Func<VoyageVM, WindowPosition, bool> OpenOffHire { get => OffHireListClick; set => OffHireListClick = value; }
        public Func<VoyageVM, WindowPosition, bool> OpenEmission { get => EmissionClick; set => EmissionClick = value; }
    }
}
