using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Contract
{
	public partial class LinerTermDialog
	{
		/// <summary>
		/// A rate entered makes the liner term a rate, not a lumpsum.
		/// </summary>
		private void GseRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (e.NewValue != null)
				Data.IsLumpsum = false;
		}
	}
}
