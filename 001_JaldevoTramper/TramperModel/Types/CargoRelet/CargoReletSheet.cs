using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The workbook sheet of a cargo relet.
    /// </summary>
    public class CargoReletSheet : ISheet
    {
        public CargoReletPortSection PortSection { get; set; } = new CargoReletPortSection();

        public CargoReletPortSection Port => PortSection;

        public CargoReletCargoSection CargoSection { get; set; } = new CargoReletCargoSection();

        public CargoReletCargoSection CargoItems => CargoSection;

        /// <summary>
        /// The sheet's own report header; empty parts fall back to the user's default header.
        /// </summary>
        public SheetHeader RN05 { get; set; } = new SheetHeader();

        /// <summary>
        /// The vessel that substitutes the one named in the sheet, if any.
        /// </summary>
        public string Substitutor { get; set; }

        public string Note { get; set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// Marks in <see cref="SheetStatus" /> what the sheet lacks for its result: a port rotation
        /// (two ports at least), cargo lines with quantity, a freight on both charter parties.
        /// </summary>
        public void Validate()
        {
            var cargos = CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            SheetStatus = SheetStatusChecks.Mark(SheetStatus,
                (SheetStatus.VOYAGEUNIT, PortSection.Ports.Count(port => port != null) < 2),
                (SheetStatus.ROUTE, PortSection.Ports.Count < 2),
                (SheetStatus.CARGO_LINE_MISSING, CargoSection.Cargos.Count == 0),
                (SheetStatus.CARGO_QUANTITY_MISSING, cargos.Any(cargo => !(cargo.Quantity > 0))),
                (SheetStatus.FREIGHTINFO, !cargos.Any(cargo => cargo.Quantity > 0) || cargos.Any(cargo => cargo.HeadCp.Freight == null || cargo.SubCp.Freight == null)));
        }

        public SheetType SheetType => SheetType.CargoRelet;

        public IList<int> ContractIndices { get; } = new List<int>();

        public Jaldevo.Tramper.Types.Contract.IContract Contract { get; set; }
        public CargoReletDescriptive Descriptive => new CargoReletDescriptive(this);

        public CargoReletCargoSection Cargo => CargoSection;

        /// <summary>
        /// The sheet's vessel, or null when none is chosen.
        /// </summary>
        public VesselSection Vessel { get; set; }

        public CargoReletMiscSection Misc { get; } = new CargoReletMiscSection();

        public OtherData OtherData { get; set; } = new OtherData();

        public List<OffHireItem> OffHireItems { get; } = new List<OffHireItem>();

        /// <summary>
        /// A copy that shares nothing with the sheet: the windows that edit it apply it on OK only.
        /// </summary>
        public object Clone() => SheetContractResolver.Copy(this);

        public SheetStatus SheetStatus { get; set; }

        /// <summary>
        /// The navigation formula the sheet's distances are figured with, and its field.
        /// </summary>
        public int NavigationFormulaType { get; set; }

        public int NavigationFormulaField { get; set; }

        /// <summary>
        /// Whether a cargo carries an address commission or brokerage under either charter party.
        /// </summary>
        public bool HasCommission => CargoSection.Cargos.Any(c =>
            !c.HeadCp.AddComm.IsEmpty || !c.HeadCp.Brokerage.IsEmpty || !c.SubCp.AddComm.IsEmpty || !c.SubCp.Brokerage.IsEmpty);

        /// <summary>
        /// A voyage sheet whose ports carry the laytime side of the charter party given: hire-in
        /// takes the head groups of the front, hire-out those of the back (the reverse of what the
        /// laytime window does when it writes the two sides back).
        /// </summary>
        public Voyage.VoyageSheet BuildForLaytime(CharterPartyType charterPartyType)
        {
            var sheet = new Voyage.VoyageSheet();
            foreach (CargoReletPortItem port in PortSection.Ports)
            {
                CargoReletPortCpItem cp = port.Cp(charterPartyType);
                sheet.PortSection.Ports.Add(new Voyage.VoyagePortItem
                {
                    Port = port.Port as Jaldevo.Types.Port,
                    Laytime = cp.Laytime,
                    AlongsideVessel = cp.AlongsideVessel,
                    Winter = cp.Winter,
                    SeaEntering = cp.SeaEntering,
                    SeaDeparture = cp.SeaDeparture,
                    ExtraPumping = cp.ExtraPumping,
                    NoticeTendered = cp.NoticeTendered,
                    Commenced = cp.Commenced,
                    Completed = cp.Completed,
                    Demurrage = cp.Demurrage,
                    Despatch = cp.Despatch
                });
            }

            bool isHireOut = charterPartyType == CharterPartyType.HireOut;
            foreach (LaytimeGroup group in isHireOut ? PortSection.HeadBack : PortSection.HeadFront)
                sheet.PortSection.HeadFront.Add(group);
            foreach (LaytimeGroup group in isHireOut ? PortSection.SubBack : PortSection.SubFront)
                sheet.PortSection.SubFront.Add(group);
            return sheet;
        }

        /// <summary>
        /// The vessel's speed on the leg into the port: in ballast into the loading port of the
        /// cargo worked there, laden otherwise; null without a vessel.
        /// </summary>
        public double? GetVesselSpeed(CargoReletPortItem port)
        {
            if (Vessel == null)
                return null;
            var speed = Vessel.VesselSpeeds.GetSpeedData(Vessel.SpeedType);
            var loadingPort = (port.HeadCpItem.Cargo ?? port.CgoBOM)?.LoadingPort;
            return loadingPort != null && port.Port != null && loadingPort.PortId == port.Port.PortId ? speed.BallastSpeed : speed.LadenSpeed;
        }

        /// <summary>
        /// The days at sea to the port: its distance over its speed (or the vessel's speed into it),
        /// a day being 24 hours, with the port's sea margin; 0 without a speed.
        /// </summary>
        public double GetSeaDays(CargoReletPortItem port)
        {
            var speed = port.Speed ?? GetVesselSpeed(port);
            return speed > 0 ? port.WithSeaMargin(port.Distance.GetValueOrDefault() / (speed.Value * 24)) : 0;
        }

        /// <summary>
        /// Works the route's times out from the first port's departure: each port's sea days; the
        /// arrival at each later port is the departure from the port above plus the sea days, its
        /// departure the arrival plus its idle and work days.
        /// </summary>
        public void CalculatePortTimes()
        {
            CargoReletPortItem previous = null;
            foreach (var port in PortSection.Ports)
            {
                port.SeaDays = GetSeaDays(port);
                if (previous != null)
                {
                    var days = port.PortLayTimeBalancingData;
                    port.Arrival = previous.Departure?.AddDays(port.SeaDays);
                    port.Departure = port.Arrival?.AddDays(days.CurrentPortIdleTime.GetValueOrDefault() + days.CurrentPortWorkTime.GetValueOrDefault());
                }
                previous = port;
            }
        }

        /// <summary>
        /// The demurrage and despatch of each port a cargo is worked at, under each charter party
        /// whose L/D rate is a number: from the cargo's quantity and the port's idle and work days.
        /// </summary>
        public void CalculateLaytimes()
        {
            foreach (var port in PortSection.Ports)
            {
                var days = port.PortLayTimeBalancingData;
                foreach (var cp in new[] { port.HeadCpItem, port.SubCpItem })
                    cp.CalculateDemDes(cp.Cargo?.Quantity, days.CurrentPortIdleTime.GetValueOrDefault() + days.CurrentPortWorkTime.GetValueOrDefault());
            }
        }

        public LoadableQuantity LoadableQuantity { get; set; }

        public int? ItemId { get; set; }

        /// <summary>
        /// The currency rates the sheet's amounts are converted at.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        /// <summary>
        /// The sheet's result: total revenue, total expense and profit.
        /// </summary>
        public CargoReletResult Result { get; set; } = new CargoReletResult();

        /// <summary>
        /// The port rows of the sheet.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> Ports => PortSection.Ports;

        /// <summary>
        /// The date of the first port, or null.
        /// </summary>
        public System.DateTime? StartDate => PortSection.Ports.FirstOrDefault()?.Date;

        /// <summary>
        /// The other incomes and expenses of the sheet.
        /// </summary>
        public OtherData Other => OtherData;

        /// <summary>
        /// The sheet's route: the names of its ports in order.
        /// </summary>
        public string GetTransportPlanName() => string.Join(" - ", PortSection.Ports.Where(p => p.Port != null).Select(p => p.Port.Name));

        public string SheetName { get; set; }

        /// <summary>
        /// The sheet's vessel, as the comparison report reads it.
        /// </summary>
        public VesselSection VesselInfo => Vessel;

        /// <summary>
        /// The result section: the totals with each side's commissions and charges.
        /// </summary>
        public CargoReletResultSection ResultSection => Result;

        /// <summary>
        /// The company that operates the estimate.
        /// </summary>
        public Company OperatingCompany { get; set; } = new Company();

        public TimeZoneData TimeZone { get; set; } = new TimeZoneData();
    }
}
