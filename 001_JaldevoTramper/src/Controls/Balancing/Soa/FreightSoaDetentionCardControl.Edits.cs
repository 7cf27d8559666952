/*
 * Handles detention card edits: removing the focused brokerage and taking the from and to dates
 * into the data, each followed by ValueChanged.
 */
using System;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
	public partial class FreightSoaDetentionCardControl
	{
		/// <summary>
		/// Removes the focused brokerage of the detention.
		/// </summary>
		private void BtnRowDelete_Click(object sender, EventArgs e)
		{
			tvDetentionBrokerage.ReloadColumnData();
			// Only a click from a grid row button removes a row.
			if (!(sender is GridRowButtonControl))
				return;
			var index = gcDetentionBrokerage.GetListIndexByRowHandle(tvDetentionBrokerage.FocusedRowHandle);
			// A row index outside the brokerage list leaves the list unchanged and raises nothing.
			if (index < 0 || index >= Data.Brokerage.Count)
				return;
			Data.Brokerage.RemoveAt(index);
			// Raised after the removal, so listeners see the shortened list.
			ValueChanged?.Invoke(sender, e);
		}

		private void DteDetentionFrom_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			// The date goes into the data before listeners are told.
			Data.DateFrom = e.NewValue;
			ValueChanged?.Invoke(sender, e);
		}

		private void DteDetentionTo_DateTimeChange(object sender, DateTimeChangeEventArgs e)
		{
			Data.DateTo = e.NewValue;
			ValueChanged?.Invoke(sender, e);
		}
	}
}
