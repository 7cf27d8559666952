using Jaldevo.Tramper.Types;

public static class InstanceHolder4802
{
    public static Other boky(OtherData data) => data.Expense;
}
