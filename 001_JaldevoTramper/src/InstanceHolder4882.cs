using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;

public static class InstanceHolder4882
{
    public static IList<OtherItem> bolq(Other other) => other.Items.ToList();
}
