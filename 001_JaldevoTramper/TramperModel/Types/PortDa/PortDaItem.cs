/*
 * List row of a port DA, built from stored data by From. The Get methods return the same values as
 * the matching properties, except that GetPortDaId maps a missing Id to 0.
 */
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A port disbursement account as the port DA list shows it.
    /// </summary>
    public class PortDaItem
    {
        public int? Id { get; set; }

        public int? WorkbookId { get; set; }

        public int? PortSofId { get; set; }

        public PortDaStatus? Status { get; set; }

        public IPortDescriptor Port { get; set; }

        /// <summary>
        /// A null Id gives 0, so callers never see null. A row without an Id and a row whose Id is
        /// 0 therefore look the same.
        /// </summary>
        public int GetPortDaId() => Id ?? 0;

        public int? GetWorkbookId() => WorkbookId;

        public int? GetPortSofId() => PortSofId;

        public PortDaStatus? GetStatus() => Status;

        public IPortDescriptor GetPort() => Port;

        public bool? IsExistPortCharge { get; set; }

        public bool? IsExistPortSof { get; set; }

        public PortRotationType? PortType { get; set; }

        public string Anchorage { get; set; }

        public string WorkbookName { get; set; }

        public string SheetName { get; set; }

        public string VesselName { get; set; }

        public double? VesselDwt { get; set; }

        public double? VesselGrt { get; set; }

        public double? VesselNrt { get; set; }

        public string CargoName { get; set; }

        public double? CargoQuantity { get; set; }

        public double? PortCharge { get; set; }

        public System.DateTime? Departure { get; set; }

        public string Account { get; set; }

        public string Updater { get; set; }

        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// The list row of a stored port DA.
        /// </summary>
        public static PortDaItem From(PortDaData data, System.DateTime? updated)
        {
            // AsPort may return null. The Port column is then left null instead of being wrapped
            // in a PortDescriptor.
            var port = data.AsPort();
            // A ranged cargo quantity shows its maximum; otherwise the single quantity is shown.
            // Account joins the owners' accounts, dropping null or empty names and duplicates: the
            // accounts A, empty and A give "A". The two Exist flags record only whether any port
            // charge, or a port SOF, is present. Status is a plain cast of the stored value.
            return new PortDaItem
            {
                Id = data.PortDaId,
                WorkbookId = data.OperationWorkbookId,
                Status = (PortDaStatus?)data.Status,
                Port = port == null ? null : new PortDescriptor(port),
                IsExistPortCharge = data.PortCharges.Count > 0,
                IsExistPortSof = data.PortSof != null,
                PortType = data.PortRotationType,
                Anchorage = data.Anchorage,
                VesselName = data.VesselName,
                VesselDwt = data.DwtQuantity,
                VesselGrt = data.GrtQuantity,
                VesselNrt = data.NrtQuantity,
                CargoQuantity = data.CargoQuantity.IsRange ? data.CargoQuantity.MaxQuantity : data.CargoQuantity.Quantity,
                PortCharge = data.TotalPortCharge,
                Departure = data.DepartureTime,
                Account = string.Join(", ", data.PortChargeOwners.Select(owner => owner.Account).Where(name => !string.IsNullOrEmpty(name)).Distinct()),
                Updated = updated,
            };
        }
    }
}
