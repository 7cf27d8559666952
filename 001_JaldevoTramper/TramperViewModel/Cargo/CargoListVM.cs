namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// The portal's list of cargoes.
    /// </summary>
    public class CargoListVM : PortalListVM
    {
    }
}
