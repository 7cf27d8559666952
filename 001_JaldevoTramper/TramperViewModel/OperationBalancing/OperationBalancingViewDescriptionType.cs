namespace Jaldevo.Tramper.ViewModel.OperationBalancing
{
    /// <summary>
    /// What a row description of the operation balancing tree names.
    /// </summary>
    public enum OperationBalancingViewDescriptionType
    {
        Payer,
        Payee,
        Port,
        Cargo,
        Amount,
    }
}
