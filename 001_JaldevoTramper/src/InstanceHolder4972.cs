using System.Collections.Generic;
using Jaldevo.Tramper.Types;

public static class InstanceHolder4972
{
    public static int bomi(List<OtherItem> items) => items.Count;
}
