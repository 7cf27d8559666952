/*
 * Collects the report's numbered line controls and binds four subreports to vessel consumption
 * data. SetupSubreports turns each of the four consumption sets into a consumption list with
 * ToConsumptioDataSource, then passes it and the subreport's width to a builder whose result
 * becomes that subreport's source.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Report.Vessel
{
    public partial class VesselDataReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// Stops at the first missing index, so if XrLine0 and XrLine1 exist but XrLine2 does not,
        /// it returns two controls and skips any XrLine3.
        /// </summary>
        List<DevExpress.XtraReports.UI.XRControl> CollectControls()
        {
            var controls = new List<DevExpress.XtraReports.UI.XRControl>();

            while (true)
            {
                var count = controls.Count;
                // The list's current count is also the next index to look up, and the search
                // includes nested controls.
                var item = FindControl($"XrLine{count}", true);
                if (item != null)
                {
                    controls.Add(item);
                }
                else
                {
                    return controls;
                }
            }
        }

        internal static void SetupSubreports(
            DevExpress.XtraReports.UI.XRSubreport normalMain, 
            DevExpress.XtraReports.UI.XRSubreport ecaMain, 
            DevExpress.XtraReports.UI.XRSubreport normalSub, 
            DevExpress.XtraReports.UI.XRSubreport ecaSub, 
            Jaldevo.Types.VesselDataConsumptionData vesselConsumption)
        {
                // The main subreports use ConsumptionComponents and the sub subreports use
                // ConsumptionSubComponents, each with its own supply type.
                normalMain.ReportSource = ToConsumptioDataSource(vesselConsumption.Normal).ConsumptionComponents(Tramper.Types.BunkerSupplyType.Normal, normalMain.WidthF);
                ecaMain.ReportSource = ToConsumptioDataSource(vesselConsumption.Eca).ConsumptionComponents(Tramper.Types.BunkerSupplyType.Eca, ecaMain.WidthF);

                normalSub.ReportSource = ToConsumptioDataSource(vesselConsumption.NormalSub).ConsumptionSubComponents(Tramper.Types.BunkerSupplyType.NormalSub, normalSub.WidthF);
                ecaSub.ReportSource = ToConsumptioDataSource(vesselConsumption.EcaSub).ConsumptionSubComponents(Tramper.Types.BunkerSupplyType.EcaSub, ecaSub.WidthF);
        }


        /// <summary>
        /// Copies each row's model, speed and four Foc values into a new item, keeping the order of
        /// Data; an empty Data gives an empty consumption.
        /// </summary>
        internal static Tramper.Types.VesselConsumption ToConsumptioDataSource(Jaldevo.Types.VesselDataConsumption vesselConsumption)
        {
            var con = new Tramper.Types.VesselConsumption();

            foreach (var item in vesselConsumption.Data)
            {
                var consumptionItem = new Tramper.Types.VesselConsumptionItem
                {
                    Model = item.Model,
                    Speed = item.Speed,
                    FocHfo = item.FocHfo,
                    FocMgo = item.FocMgo,
                    FocHfoEca = item.FocHfoEca,
                    FocMgoEca = item.FocMgoEca
                };

                con.Items.Add(consumptionItem);
            }

            return con;
        }
    }
}
