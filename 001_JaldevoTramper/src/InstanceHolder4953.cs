public static class InstanceHolder4953
{
    public static void bqdn(CargoReletReport6 report, int pageIndex) => report.CurrentPageIndex = pageIndex;
}
