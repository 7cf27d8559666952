using System.Linq;
using Jaldevo.Tramper.Types.PortDa;

/// <summary>
/// The members of PortDaReport that its pieces call and no piece holds.
/// </summary>
public partial class PortDaReport
{
    void BindBunkerRows(PortDaData data)
    {
        var context = new PrintContext { PortData = data, Report = this };
        BindBunkerRows(ref context);
    }

    static bool IsActiveAccount(PortDaBankAccount account) => account.IsActive;

    /// <summary>
    /// The account on one line: bank, number and holder, leaving out what is not set.
    /// </summary>
    static string GetAccountText(PortDaBankAccount account) =>
        string.Join(" ", new[] { account.BankName, account.AccountNumber, account.AccountHolder }.Where(text => !string.IsNullOrEmpty(text)));

    /// <summary>
    /// Fills the report's cells from the DA, band by band (a value cell each; the captions are the
    /// designer's, which the first commit lacks): the title, the particulars (port, type, anchorage,
    /// vessel, arrival, departure, voyage, cargo quantity and unit, tonnages), the charge lines of the
    /// PortCharge band, the owners' shares, the SOF events of the PortSof band, and the total with the
    /// bank accounts, company address and remittance rate the parameters hold.
    /// </summary>
    void SetControlsBinding(PortDaData data, bool showOptions, bool useAgency, bool voyageNoByYear)
    {
        Title.Text = data.PortName;

        SetCellCaption(cell21, "[PortName]");
        SetCellCaption(cell22, "[PortRotationType]");
        SetCellCaption(cell23, "[Anchorage]");
        SetCellCaption(cell24, "[VesselName]");
        SetCellCaption(cell29, "[ArrivalTime]");
        SetCellCaption(cell30, "[DepartureTime]");
        SetCellCaption(cell31, "[Voyage.VoyageNo]");
        SetCellValue(cell32, "Iif([CargoQuantity.IsRange], [CargoQuantity.MaxQuantity], [CargoQuantity.Quantity])");
        SetCellCaption(cell37, "[CargoQuantity.UnitType]");
        SetCellValue(cell34, "[DwtQuantity]");
        SetCellValue(cell35, "[GrtQuantity]");
        SetCellValue(cell36, "[NrtQuantity]");

        PortCharge.DataMember = nameof(PortDaData.PortCharges);
        SetCellCaption(cell135, "[Name]");
        SetCellCaption(cell136, "[Account]");
        SetCellValue(cell137, "[Amount]");
        SetCellValue(cell138, "[LocalAmount]");

        reportBand139.DataMember = nameof(PortDaData.PortChargeOwners);
        SetCellCaption(cell143, "[Account]");
        SetCellValue(cell144, "[Amount]");
        SetCellValue(cell145, "[LocalAmount]");

        PortSof.DataMember = nameof(PortDaData.PortSof) + "." + nameof(Jaldevo.Tramper.Types.PortSof.PortSofData.Events);
        SetCellCaption(cell44, "[name]");
        SetCellCaption(cell45, "[StartTime]");
        SetCellCaption(cell46, "[EndTime]");
        SetCellCaption(cell47, "[Remark]");

        SetCellValue(cell119, "[TotalPortCharge]");
        SetCellCaption(cell120, "?" + parameter98.Name);
        SetCellCaption(cell121, "?" + parameter124.Name);
        SetCellCaption(cell122, "?" + parameter123.Name);
    }
}
