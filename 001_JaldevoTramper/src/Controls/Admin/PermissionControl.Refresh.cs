using Jaldevo.Tramper.ViewModel.Admin;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class PermissionControl
	{
		/// <summary>
		/// Shows the permissions of the view model.
		/// </summary>
		public void Refresh(PermissionVM viewModel) => DataContext = viewModel;
	}
}
