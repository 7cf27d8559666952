/*
 * Builds a DevExpress report for one vessel. The constructor fills eight report parameters from
 * the owner and charterer records, binds the vessel as the data source, writes its gear entries
 * into numbered labels, and then takes the display name from the vessel and the company from the
 * user's personal options. InitializeComponent runs first so that the parameters and labels exist
 * before they are written.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Types;
using Jaldevo.Tramper.ViewModel;
using System.ComponentModel;

public partial class ReportDocument : DevExpress.XtraReports.UI.XtraReport, IReport
{
    /// <summary>
    /// Company is another name for ReportKey, so setting it changes the report key.
    /// </summary>
    public string Company
    {
        get { return ReportKey; }
        set { ReportKey = value; }
    }

    private OptionSettings OptionManager
    {
        get { return OptionManagerProvider.Current; }
    }

    public ReportDocument(VesselData vessel)
    {
        InitializeComponent();

        ReportParameter1.Value = vessel.VesselOwner.Company.Name;
        ReportParameter2.Value = vessel.VesselOwner.Country.Code;
        ReportParameter3.Value = vessel.VesselOwner.Agent.Name;
        ReportParameter4.Value = vessel.VesselOwner.AgentCountry.Code;
        ReportParameter5.Value = vessel.VesselCharterer.Company.Name;
        ReportParameter6.Value = vessel.VesselCharterer.Country.Code;
        ReportParameter7.Value = vessel.VesselCharterer.Agent.Name;
        ReportParameter8.Value = vessel.VesselCharterer.AgentCountry.Code;

        ObjectSource.DataSource = vessel;
        SetGearDescription(vessel.VesselGearDesc);

        ApplyVesselOptions(vessel, OptionManager.PersonalOptions);
    }

    private void SetGearDescription(string gearDesc)
    {
        // A null or empty description leaves every gear label unchanged.
        if (gearDesc.IsNullOrEmpty()) return;

        var list = gearDesc.Split(':').ToList();
        // The loop stops one part short, so the text after the last colon is never used: "A:B:"
        // splits into three parts and fills labels 1 and 2.
        for (int i = 0; i < list.Count - 1; i++)
        {
            var gear = new VesselGearDesc(list[i]);
            // Labels are numbered from 1, so part i fills the label set named with i + 1.
            FindControl("gearTypeLabel" + (i + 1), false).Text = gear.TpVoidTypeDvsCd;
            FindControl("gearQuantityLabel" + (i + 1), false).Text = gear.TpVoidAmt;
            FindControl("gearSwlLabel" + (i + 1), false).Text =
                gear.TpVoidLdgCapcMtt + ":" +
                gear.TpVoidActLdgCapcMtt + ":" +
                gear.TpVoidOutreachMtr;
        }
    }

    private void ApplyVesselOptions(VesselData vessel, PersonalOptions option)
    {
        DisplayName = vessel.VesselNmSyntacticID;
        Company = option.UserSetting.CompanyName;
    }

    private void FormatCellValue(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null) return;

        // Only cells tagged with a CiiVesselType are rewritten, and their tooltip repeats the
        // shown name.
        if (cell.Tag is CiiVesselType ciiVesselClass)
        {
            cell.Text = ciiVesselClass.CarryFunName;
            cell.ToolTip = cell.Text;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The component container is released only on an explicit dispose, before the base report
        // cleans up.
        if (disposing && ComponentContainer != null)
        {
            ComponentContainer.Dispose();
        }
        base.Dispose(disposing);
    }
}
