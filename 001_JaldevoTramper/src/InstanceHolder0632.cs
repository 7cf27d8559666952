using DevExpress.XtraReports.Parameters;

public static class InstanceHolder0632
{
    public static void bnek(Parameter parameter, string name)
    {
        parameter.Name = name;
    }
}
