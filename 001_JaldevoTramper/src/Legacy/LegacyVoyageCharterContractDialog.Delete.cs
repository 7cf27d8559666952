using System.Windows;

namespace Jaldevo.Tramper.Legacy
{
	public partial class LegacyVoyageCharterContractDialog
	{
		/// <summary>
		/// Marks the contract of the old format as deleted and closes the dialog; the opener removes it.
		/// </summary>
		private void BtnDelete_Click(object sender, RoutedEventArgs e)
		{
			IsDeleted = true;
			Close();
		}
	}
}
