using System.Collections.Generic;
using Jaldevo.Tramper.Types.Contract;

public static class lkx
{
    public static ContractFreight bqrj(IList<ContractFreight> freights, int index)
    {
        return freights[index];
    }
}
