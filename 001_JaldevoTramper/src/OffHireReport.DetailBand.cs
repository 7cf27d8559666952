using System.ComponentModel;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class OffHireReport
{
	/// <summary>
	/// The off-hire row's two unbound cells print when its period starts and ends.
	/// </summary>
	private void OffHireDetailBand_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(this.OffHire.GetCurrentRow() is OffHireViewItem item)) return;
		this.offHireCell2.Text = item.StartTime?.ToString("yyyy/MM/dd\nHH:mm");
		this.offHireCell3.Text = item.EndTime?.ToString("yyyy/MM/dd\nHH:mm");
	}
}
