namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What a to-do entry of a cargo relet asks for.
    /// </summary>
    public enum CargoReletTodoType
    {
        预绑,
        BAF联动,
    }
}
