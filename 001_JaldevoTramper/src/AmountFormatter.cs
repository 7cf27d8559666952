public static class AmountFormatter
{
    public static object bhmg(object total) => total;
}
