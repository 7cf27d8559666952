using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Contract;

public static class lkw
{
    public static List<ContractFreight> bqrh(IEnumerable<ContractFreight> freights)
    {
        return freights.ToList();
    }
}
