namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What a to-do entry of a voyage sheet asks for.
    /// </summary>
    public enum ToDoType
    {
        CargoQty,
        LoadingDay,
        PortCharge,
        Demurrage,
    }
}
