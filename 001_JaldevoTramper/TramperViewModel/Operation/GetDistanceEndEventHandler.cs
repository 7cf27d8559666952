/*
 * Handler type for events carrying GetDistanceEndEventArgs, with their sender.
 */
namespace Jaldevo.Tramper.ViewModel.Operation
{
    public delegate void GetDistanceEndEventHandler(object sender, GetDistanceEndEventArgs e);
}
