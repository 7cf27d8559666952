public static class InstanceHolder4933
{
    public static int bqdj(CargoReletReport6 report) => report.CurrentPageIndex;
}
