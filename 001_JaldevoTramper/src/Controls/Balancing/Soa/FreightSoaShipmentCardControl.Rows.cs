using System;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
	public partial class FreightSoaShipmentCardControl
	{
		/// <summary>
		/// Removes the focused brokerage of the shipment.
		/// </summary>
		private void BtnRowDelete_Click(Object sender, EventArgs e)
		{
			tvShipmentBrokerage.CommitEditing();
			if (!(sender is GridRowButtonControl)) return;

			Int32 index = gcShipmentBrokerage.GetListIndexByRowHandle(tvShipmentBrokerage.FocusedRowHandle);
			if (index < 0 || index >= Data.ShipmentBrokeragesSource.Count) return;
			Data.ShipmentBrokeragesSource.RemoveAt(index);
			ValueChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// A cell of the brokerages can be emptied only while the card can be modified.
		/// </summary>
		private Boolean IsFocusedCellDeletable() => CanModify;
	}
}
