namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What a to-do entry of a time charter asks for.
    /// </summary>
    public enum TimeCharterTodoType
    {
        Arrival,
        Departure,
    }
}
