using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

public static class InstanceHolder2772
{
    public static List<BunkerType> ToTypeList(IEnumerable<BunkerType> types) => types.ToList();
}
