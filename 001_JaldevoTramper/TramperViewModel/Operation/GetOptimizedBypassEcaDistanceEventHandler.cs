/*
 * Handler type for events carrying GetOptimizedBypassEcaDistanceEventArg, with their sender.
 */
namespace Jaldevo.Tramper.ViewModel.Operation
{
    public delegate void GetOptimizedBypassEcaDistanceEventHandler(object sender, GetOptimizedBypassEcaDistanceEventArg e);
}
