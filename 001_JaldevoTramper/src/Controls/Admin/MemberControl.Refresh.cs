using Jaldevo.Tramper.ViewModel.Admin;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class MemberControl
	{
		/// <summary>
		/// Shows the members of the view model, listed again.
		/// </summary>
		public void Refresh(MemberVM viewModel)
		{
			DataContext = viewModel;
			viewModel.Refresh();
		}
	}
}
