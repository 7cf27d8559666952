/*
 * Builds lookup values pairing each port's position in Rotation.Ports with its display text.
 */
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.TimeCharter;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Linq;

public partial class PortRotationReport : XtraReport, IReport
{
    private LookUpValueCollection BuildPortLookUps()
    {
        LookUpValueCollection lists = new LookUpValueCollection();
        for (int i = 0; i < Rotation.Ports.Count(); i++)
        {
            // The stored value is the index, not the port, so selections map back to
            // Rotation.Ports by position.
            lists.Add(new LookUpValue(i, Rotation.Ports[i].ToString()));
        }
        return lists;
    }
}
