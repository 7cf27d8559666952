using Jaldevo.Types;

public static class InstanceHolder2362
{
    public static bool bnsa(Port port) => port.IsRestricted;
}
