public static class InstanceHolder4923
{
    public static System.DateTime bqdh(CargoReletReport6 report) => report.PrintDate;
}
