namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// When a new user is asked to choose the vessels of the vessel list.
    /// </summary>
    public enum ShowInitialVesselSelectDialog
    {
        ShowWhenVesselCountIs0,
        Always,
        NoShow,
    }
}
