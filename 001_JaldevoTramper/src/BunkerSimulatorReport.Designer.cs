#pragma warning disable
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Collections;
using Jaldevo.Tramper.Model.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Ets;

public partial class BunkerSimulatorReport {
    private IContainer components = null;
    private DetailReportBand DetailBand;

    private void HandleBeforePrint(object sender, CancelEventArgs e) {
	    XRTableCell cell = sender as XRTableCell;
	    if (cell == null) return;

	    EuEtsViewItem viewItem = this.DetailBand.GetCurrentRow() as EuEtsViewItem;

	    if (viewItem == null) return;

	    if (!viewItem.HasData())
	    {
		    cell.Text = "";
		    cell.BackColor = cell.Color();
		    return;
	    }

		EuEtsPeriodType column = viewItem.AssessmentPeriod.ToEuEtsPeriodType();
		switch (column)
		{
			case EuEtsPeriodType.Recall1:
			case EuEtsPeriodType.Recall2:
				cell.Text = "";
				cell.BackColor = cell.Color();
				break;
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing); }
}
#pragma warning restore
