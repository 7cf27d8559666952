using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A port of a cargo relet as the laytime calculator shows it: its times and the laytime worked
    /// out against one charter party.
    /// </summary>
    public class CargoReletLaytimeRow
    {
        public CargoReletLaytimeRow(CargoReletPortItem portItem, CargoReletPortCpItem cpItem, double? quantity)
        {
            PortItem = portItem;
            CpItem = cpItem;
            Quantity = quantity;
        }

        public CargoReletPortItem PortItem { get; }

        public CargoReletPortCpItem CpItem { get; }

        public double? Quantity { get; }

        public Jaldevo.Types.IPort Port => PortItem.Port;

        public LaytimeActivityType PortActivityType => PortItem.PortActivityType;

        public DateTime? Arrival => PortItem.Arrival;

        public DateTime? Departure => PortItem.Departure;

        public double? WorkDays => PortItem.WorkDays;

        public double? IdleDays => PortItem.IdleDays;

        public CargoReletLaytimeBalancingData HeadLayTimeBalancingData => PortItem.HeadLayTimeBalancingData;

        public CargoReletLaytimeBalancingData PortLayTimeBalancingData => PortItem.PortLayTimeBalancingData;

        /// <summary>
        /// The laytime allowed (quantity over the charter party's rate a day) and used (the work
        /// and idle days at their rates), in days.
        /// </summary>
        public double? LaytimeAllowed { get; private set; }

        public double LaytimeUsed { get; private set; }

        public double? Demurrage => CpItem.Demurrage;

        public double? Despatch => CpItem.Despatch;

        /// <summary>
        /// Works the port's laytime out: the work and idle time counted at the charter party's work
        /// and idle rates (in percent, all of it when none is set) are kept in the head charter
        /// party's balancing data (the port's own balancing data holds the port's work and idle
        /// days, which are counted, not overwritten); demurrage is the daily demurrage times the
        /// time beyond the laytime allowed, despatch the daily despatch times the time left.
        /// </summary>
        public void Calculate(bool isHead)
        {
            double work = (PortItem.WorkDays ?? 0) * (CpItem.PortWorkRate ?? 100) / 100;
            double idle = (PortItem.IdleDays ?? 0) * (CpItem.PortIdleRate ?? 100) / 100;
            var balancing = isHead ? PortItem.HeadLayTimeBalancingData : PortItem.PortLayTimeBalancingData;
            if (isHead)
                (balancing.CurrentPortWorkTime, balancing.CurrentPortIdleTime) = (work, idle);
            balancing.CpItem = CpItem;

            LaytimeUsed = work + idle;
            LaytimeAllowed = CpItem.CalculateDemDes(Quantity, LaytimeUsed);
        }
    }
}
