using System.Collections.Generic;
using Jaldevo.Tramper.Types;

public static class InstanceHolder4932
{
    public static OtherItem boma(List<OtherItem> items, int index) => items[index];
}
