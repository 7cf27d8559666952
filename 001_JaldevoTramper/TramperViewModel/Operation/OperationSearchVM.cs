namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The operation workbooks found by the portal's search conditions.
    /// </summary>
    public class OperationSearchVM : PortalListVM
    {
    }
}
