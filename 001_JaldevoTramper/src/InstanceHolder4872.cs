using Jaldevo.Tramper.Types;

public static class InstanceHolder4872
{
    public static Other bolo(OtherData data) => data.Income;
}
