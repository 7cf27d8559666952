/*
 * Offers a static Refresh call that takes any view model object and returns nothing.
 */
namespace Jaldevo.Tramper;

public static class ViewModelRefresher
{
	public static void Refresh(object viewModel)
	{
	}
}
