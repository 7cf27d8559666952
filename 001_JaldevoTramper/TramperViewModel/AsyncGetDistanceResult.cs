using System.Threading.Tasks;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Gets the distances of a sheet's route.
    /// </summary>
    public delegate Task AsyncGetDistanceResult();
}
