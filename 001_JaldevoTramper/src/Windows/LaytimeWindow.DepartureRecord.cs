using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using System;
using System.Linq;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The laytime window as the cargo relet departure record opens it.
    /// </summary>
    public partial class LaytimeWindow
    {
        /// <summary>
        /// Opens the laytime of a cargo relet port section on its focused port (the first when none is), on the
        /// head (hire-in) or sub (hire-out) charter party. The voyage start and the port stay that the record passes
        /// are not used: the laytime view models hold no place for them.
        /// </summary>
        public LaytimeWindow(CargoReletPortSection portSection, DateTime? ownerVoyageStartDate, CharterPartyType cpType, double? blockAccommodationTime,
                             WindowPosition position, PersonalInfo personalInfo, OperationWorkbook operationWorkbook)
            : this(null, new CargoReletSheet { PortSection = portSection }, cpType == CharterPartyType.Sub ? CharterPartyType.HireOut : CharterPartyType.HireIn,
                   Math.Max(0, portSection.Ports.ToList().FindLastIndex(port => port.IsFocusedPort)), position, personalInfo, operationWorkbook)
        {
        }

        /// <summary>
        /// Whether the head charter party's laytime is to be calculated (its N/A box is not checked).
        /// </summary>
        public bool NaLaytimeCalculate { get; set; }
    }
}
