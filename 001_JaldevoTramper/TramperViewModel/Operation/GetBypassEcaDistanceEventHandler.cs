/*
 * Handler type for events carrying GetBypassEcaDistanceEventArgs, with their sender.
 */
namespace Jaldevo.Tramper.ViewModel.Operation
{
    public delegate void GetBypassEcaDistanceEventHandler(object sender, GetBypassEcaDistanceEventArgs e);
}
