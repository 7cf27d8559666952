using Jaldevo.Tramper.Types;

public static class InstanceHolder4942
{
    public static string bomc(OtherItem item) => item.Name;
}
