using System;
using DevExpress.XtraReports.UI;

public partial class CargoReletReport6
{
	/// <summary>
	/// When the report was made; the page caption prints it.
	/// </summary>
	internal DateTime PrintDate { get; } = DateTime.Now;

	/// <summary>
	/// The number of pages whose caption has been written.
	/// </summary>
	internal int CurrentPageIndex { get; set; }

	/// <summary>
	/// Writes an amount into a cell with the report's decimal places; a missing amount leaves the cell empty.
	/// </summary>
	internal void SetAmountCell(XRTableCell cell, double? value) => cell.Text = value?.ToString("N" + OptionManager.Report.DecimalPlaces);
}
