namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The operation workbooks of the portal's folder tree.
    /// </summary>
    public class OperationFolderVM : PortalListVM
    {
    }
}
