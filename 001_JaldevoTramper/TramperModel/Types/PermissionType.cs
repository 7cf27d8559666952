/*
 * Menus that permissions are granted on. StatementAccount is followed by three of its sub-kinds.
 */
namespace Jaldevo.Tramper.Types
{
    public enum PermissionType
    {
        RevenueContract,
        Estimation,
        Operation,
        BalancingAccount,
        StatementAccount,
        StatementAccount_Actual,
        StatementAccount_Original,
        StatementAccount_ActualOriginalDifference,
    }
}
