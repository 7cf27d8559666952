using System.ComponentModel;

public partial class OffHireReport
{
	/// <summary>
	/// The off-hire detail band prints as designed; no code says what it changes before printing.
	/// </summary>
	private void OffHireDetailBand_BeforePrint(object sender, CancelEventArgs e)
	{
	}
}
