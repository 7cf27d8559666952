using System.Windows;

namespace Jaldevo.Tramper.Windows.Contract
{
	/// <summary>
	/// The members of VoyageContractWindow that its code and XAML name and no piece of it holds.
	/// </summary>
	public partial class VoyageContractWindow
	{
		/// <summary>
		/// The scroll offset of the window's content.
		/// </summary>
		double VerticalOffset
		{
			get => svScroll.VerticalOffset;
			set => svScroll.ScrollToVerticalOffset(value);
		}

		/// <summary>
		/// A total-shipment grid that comes into view takes the current layout at once.
		/// </summary>
		void TvTotalShipment_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is true)
			{
				gTotalShipment.UpdateLayout();
			}
		}

		/// <summary>
		/// The id of the saved state of the contract the window shows: the contract's own id.
		/// </summary>
		public int? ContractHisId => ContractId;
	}
}
