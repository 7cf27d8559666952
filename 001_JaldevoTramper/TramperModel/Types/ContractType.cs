/*
 * Lists contract kinds; VC and TC are aliases equal to VoyageCharter (2) and TimeCharter (3).
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractType
    {
        Charter,
        Voyage,
        VoyageCharter,
        TimeCharter,
        PB,
        Contract,
        Hire,
        Operation,
        Freight,
        HirePurchase,
        Master,
        CommercialContract,
        HireContract,
        VC = VoyageCharter,
        TC = TimeCharter,
    }
}
